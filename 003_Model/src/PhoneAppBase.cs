namespace Model
{
    /// <summary>
    /// Dispatch codes of the phone app: the PSD dispatch type and the A1 material area.
    /// </summary>
    public static class PhoneAppBase
    {
        public const string TBMaterialArea_A1Code = "A1";

        public static class TBDispataches_DispatchType
        {
            public const string PSD = "PSD";
        }
    }
}
