namespace EVTAVIA
{
    /// <summary>
    /// The version of this installation: the version number the installer wrote into Web.config (appSettings
    /// VisionNo, e.g. "7.7"), by its parts; a part not given is 0.
    /// </summary>
    public class DbVersion
    {
        public string Version { get; set; }
        public string Revision { get; set; }
        public string Build { get; set; }

        public static DbVersion GetOmsVersion()
        {
            string[] parts = (Controllers.CommonHelper.IsCANSHU() + ".0.0").Split('.');
            return new DbVersion { Version = parts[0], Revision = parts[1], Build = parts[2] };
        }
    }
}
