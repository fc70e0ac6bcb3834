namespace EVTAVIA.Controllers
{
    public static class Constants
    {
        /// <summary>
        /// Where the photo zip downloads are written (site path).
        /// </summary>
        public const string IMAGES_PATH = "~/Uploading/Zip/";
    }
}
