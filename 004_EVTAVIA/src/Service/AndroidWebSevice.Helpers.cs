using System;
using System.Collections.Generic;
using DBUtility;
using Newtonsoft.Json;

namespace EVTAVIA
{
    /// <summary>
    /// Helpers that the visit, image, product-collection and stock web methods call by these short names.
    /// </summary>
    public partial class AndroidWebSevice
    {
        /// <summary>
        /// The request check of the visit lists: MD5 of the user id, as the phone sends it in Hash.
        /// </summary>
        private static class MD5
        {
            public static string MD5Encrypt(string text)
            {
                return (text ?? "").GetMD5Hash();
            }
        }

        private static class Function
        {
            /// <summary>
            /// The server's time.
            /// </summary>
            public static DateTime GetTime()
            {
                return DateTime.Now;
            }

            /// <summary>
            /// The request is JSON the service can read.
            /// </summary>
            public static bool CanVisitData(string BelratorValue)
            {
                try
                {
                    return JsonConvert.DeserializeObject(BelratorValue) != null;
                }
                catch (JsonException)
                {
                    return false;
                }
            }
        }

        private static class MessageComParam
        {
            public const string 数据格式有误 = "数据格式有误";
        }

        private static class OMSLogClass
        {
            /// <summary>
            /// The request in the service's day log: the service's own WriteLog.
            /// </summary>
            public static void PublicAPIWriteLog(AndroidWebSevice service, bool firstflag, string content)
            {
                service.WriteLog(firstflag, content);
            }
        }

        private static class ImageControl
        {
            /// <summary>
            /// Saves the uploaded image (Base64) as the other image savers do: a .jpg in the site's upload folder
            /// (setting FilePath), through ImageQueryService, named by the image's MD5 so that the same image is one
            /// file. The web method saves it before the upload's account is set on the model, so its folder is
            /// UploadImage rather than an account database's.
            /// </summary>
            public static void ImageToFile(Model.UploadImage model, string ImageValue)
            {
                new ImageQueryService().photographImage(ImageValue, "", ImageValue.GetMD5Hash(), "UploadImage");
            }
        }
    }
}
