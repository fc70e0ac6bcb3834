namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// Adds no members, so every behaviour comes unchanged from ERPV3DravoZo_98_3.
    /// </summary>
    class ERPV3DravoZo_98_5:ERPV3DravoZo_98_3
    {
    }
}
