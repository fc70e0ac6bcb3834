namespace Model.Form
{
    /// <summary>
    /// Whether the visit queries also list the customer's contact person and office phone.
    /// </summary>
    public static class BaiFangConnectPerson
    {
        public static bool connectMan { get; set; }
    }
}
