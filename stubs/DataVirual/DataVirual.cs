// Stand-in for the hardware dongle's reader (DataVirual, the maker's library around the dongle's driver; not in the
// repository): no dongle is attached to this machine, so a read gives no bytes and CodeWordCheck.ReadataVirual no
// serial number.
public static class DataVirual
{
    /// <summary>
    /// The data stored on the dongle: none, as no dongle is present.
    /// </summary>
    public static byte[] Public_Read()
    {
        return new byte[0];
    }
}
