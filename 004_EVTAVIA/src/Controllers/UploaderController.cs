/*
 * Crops uploaded images and stores uploaded QR-code images as JSON-returning MVC actions.
 * ImageCrop takes a file already under upload/img, stretches it to the requested size with
 * ResizeImage, cuts a rectangle out with Cut, and saves the result under a timestamp name.
 * UploadQrImg saves the first posted file under a token-and-timestamp name. Both actions then read
 * the saved file back and pass its bytes with DBName to NewQRCodeImg. DeleteQrImg passes an empty
 * byte array to that same call.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.IO;
using System.Web.Mvc;
using System.Drawing.Imaging;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// Uploader 的摘要说明
    /// </summary>
    public class UploaderController : BaseController
    {
        public UploaderController()
        {
        }

        private static object objs = new object();

        /// <summary>
        /// Returns JSON with status "1" and the new file's URL. It returns status "0" with an empty
        /// URL when postData does not resolve inside the upload folder.
        /// </summary>
        public ActionResult ImageCrop()
        {
            string postData = this.Request["postData"];
            // Each size and coordinate is parsed as a double and rounded, so "120.6" becomes 121.
            // A missing field converts to 0, and text that is not a number throws.
            int imageWidth = (int) Math.Round(Convert.ToDouble(this.Request["imageWidth"]));
            int imageHeight = (int) Math.Round(Convert.ToDouble(this.Request["imageHeight"]));
            int width = (int) Math.Round(Convert.ToDouble(this.Request["width"]));
            int height = (int) Math.Round(Convert.ToDouble(this.Request["height"]));
            int x = (int) Math.Round(Convert.ToDouble(this.Request["x"]));
            int y = (int) Math.Round(Convert.ToDouble(this.Request["y"]));
            int cropWidth = (int) Math.Round(Convert.ToDouble(this.Request["cropWidth"]));
            int cropHeight = (int) Math.Round(Convert.ToDouble(this.Request["cropHeight"]));


            // The folder gets a trailing separator so the prefix test below cannot match a sibling
            // folder such as "img2" whose name merely starts with "img".
            string uploadDir = Path.GetFullPath(Server.MapPath("~/upload/img/"));
            if (!uploadDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                uploadDir += Path.DirectorySeparatorChar;
            }
            string sourcePath = string.IsNullOrEmpty(postData) ? null : Path.GetFullPath(Server.MapPath(postData));
            // Both paths are fully resolved before the comparison, so "..\" segments in postData
            // are collapsed first. The match ignores case.
            if (sourcePath == null || !sourcePath.StartsWith(uploadDir, StringComparison.OrdinalIgnoreCase))
            {
                UpLoadImgResult<object> failState = new UpLoadImgResult<object>();
                failState.status = "0";
                failState.url = "";
                return ToContentOfJsonResult(failState.ToJson());
            }

            //将坐标传过去进行二次裁剪
            Bitmap btmp = new Bitmap(sourcePath);

            //先缩放
            Bitmap output = UploaderController.ResizeImage(btmp, width, height, 200);

            // x and y are measured in the resized image, not in the source file. Cut trims the
            // crop to that image's edges.
            Bitmap result = UploaderController.Cut(output, x, y, cropWidth, cropHeight);
            btmp.Dispose();
            if (output != null)
            {
                output.Dispose();
            }



            // The saved name keeps the source extension only for jpg, jpeg, png and gif, compared
            // without case. Any other source is named ".jpg".
            string extension = Path.GetExtension(sourcePath);
            string lowerExtension = extension.ToLower();
            if (!(lowerExtension == ".jpg" || lowerExtension == ".jpeg" || lowerExtension == ".png" || lowerExtension == ".gif"))
            {
                extension = ".jpg";
            }

            // The name has one-second resolution, so two crops in the same second get the same
            // path.
            string datetime = DateTime.Now.ToString("yyyyMMddHHmmss");

            string fileName = datetime + extension;
            string savePath = Server.MapPath("~/upload/img/") + fileName;
            string relativePath = "upload/img/" + fileName;

            result.Save(savePath);
            result.Dispose();

            // The saved file is read back into memory. Closing the BinaryReader also closes the
            // underlying stream.
            FileStream fs = new FileStream(savePath, FileMode.Open);
            byte[] bytes = new byte[(int)fs.Length];
            BinaryReader br = new BinaryReader(fs);
            bytes = br.ReadBytes((int)fs.Length);
            br.Close();

            int addserverRows =  base.getWEBEditionName().NewQRCodeImg(bytes, DBName);
            UpLoadImgResult<object> state = new UpLoadImgResult<object>();

            state.status = "1";
            // The returned URL is rooted with a leading slash, unlike relativePath.
            state.url = "/upload/img/" + fileName;

            return ToContentOfJsonResult(state.ToJson());
        }

        /// <summary>
        /// Draws the whole source into a newW by newH canvas with high-quality interpolation. The
        /// aspect ratio is not kept, so a 400x300 source at 200x200 is squeezed horizontally. It
        /// returns null if any step throws.
        /// </summary>
        public static Bitmap ResizeImage(Bitmap bmp, int newW, int newH, int Mode)
        {
            try
            {
                Bitmap b = new Bitmap(newW, newH);
                Graphics g = Graphics.FromImage(b);
                // 插值算法的质量
                g.InterpolationMode = InterpolationMode.High;
                g.DrawImage(bmp, new Rectangle(0, 0, newW, newH), new Rectangle(0, 0, bmp.Width, bmp.Height), GraphicsUnit.Pixel);
                g.Dispose();
                return b;
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// 剪切
        /// </summary>
        /// <param name="b">原始Bitmap</param>
        /// <param name="StartX">开始坐标X</param>
        /// <param name="StartY">开始坐标Y</param>
        /// <param name="iWidth">宽度</param>
        /// <param name="iHeight">高度</param>
        /// <returns>剪切后的Bitmap</returns>
        public static Bitmap Cut(Bitmap b, int StartX, int StartY, int iWidth, int iHeight)
        {
            if (b == null)
            {
                return null;
            }

            int w = b.Width;
            int h = b.Height;

            // A start point on or beyond the right or bottom edge yields null.
            if (StartX >= w || StartY >= h)
            {
                return null;
            }
            // The size is clamped to the image. With w=200, StartX=150 and iWidth=100, iWidth
            // becomes 50.
            if (StartX + iWidth > w)
            {
                iWidth = w - StartX;
            }
            if (StartY + iHeight > h)
            {
                iHeight = h - StartY;
            }

            try
            {
                // The output has no alpha channel, so transparent areas of a PNG or GIF lose their
                // transparency.
                Bitmap bmpOut = new Bitmap(iWidth, iHeight, PixelFormat.Format24bppRgb);


                Graphics g = Graphics.FromImage(bmpOut);
                g.DrawImage(b, new Rectangle(0, 0, iWidth, iHeight), new Rectangle(StartX, StartY, iWidth, iHeight), GraphicsUnit.Pixel);
                g.Dispose();

                return bmpOut;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 将Image转换成Base64字符串
        /// </summary>
        /// <param name="imageData"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public string ImageToBase64String(System.Drawing.Image imageData, System.Drawing.Imaging.ImageFormat format)
        {
            // Encodes the image in the given format into a memory stream and returns the bytes as
            // Base64.
            string base64 = "";
            MemoryStream ms = new MemoryStream();
            imageData.Save(ms, format);
            
            base64 = Convert.ToBase64String(ms.ToArray());
            ms.Close();
            ms = null;
            return base64;
           
        }


        #region 上传二维码图片
        /// <summary>
        /// 上传二维码图片
        /// </summary>
        /// <returns></returns>
        public ActionResult UploadQrImg()
        {
            // Any exception, including one from a request with no files, is reported as "0".
            try
            {
                HttpFileCollection files = System.Web.HttpContext.Current.Request.Files;

                string code = this.Request["code"];

                string pDir = Server.MapPath("~/upload/img/");

                #region 创建文件夹
                if (Directory.Exists(pDir) == false)
                {
                    DirectoryInfo dir = Directory.CreateDirectory(pDir);//创建上传文件存储的文件夹  
                }
                #endregion

                // Takes the text from the last dot onward as the extension. A name with no dot
                // makes LastIndexOf return -1, so Substring throws and the action returns "0".
                string realFileType = files[0].FileName.Substring(files[0].FileName.LastIndexOf("."), files[0].FileName.Length - files[0].FileName.LastIndexOf("."));

                bool isRightFileExt = realFileType.ToLower() == ".jpg" || realFileType.ToLower() == ".jpeg" || realFileType.ToLower() == ".png" || realFileType.ToLower() == ".gif";

                if (!isRightFileExt)
                {
                    realFileType = ".jpg";
                }

                // TokenCode prefixes the timestamp so that different tokens get different names
                // within the same second.
                string fileName = base.TokenCode + DateTime.Now.ToString("yyyyMMddHHmmss") + realFileType;

                string saveFileDir = pDir + fileName;

                string relativePath = "upload/img/" + fileName;

                // Only the first posted file is saved. Any other files are ignored.
                files[0].SaveAs(saveFileDir);

                // The saved file is read back, and its bytes go to NewQRCodeImg together with
                // DBName.
                FileStream fs1 = new FileStream(saveFileDir, FileMode.Open);
                byte[] bytes = new byte[(int)fs1.Length];
                BinaryReader br = new BinaryReader(fs1);
                bytes = br.ReadBytes((int)fs1.Length);

                int result = base.getWEBEditionName().NewQRCodeImg(bytes, DBName);

                fs1.Close();

                return ToContentOfJsonResult("1");

            }
            catch (System.Exception)
            {
                return ToContentOfJsonResult("0");
            }
        }

        #endregion
        #region 删除二维码图片
        /// <summary>
        /// 删除图片
        /// </summary>
        /// <returns></returns>
        public ActionResult DeleteQrImg()
        {
            // Passes an empty byte array and returns "1" when the call reports more than zero
            // rows. Otherwise it returns null, which MVC renders as an empty response.
            if (getWEBEditionName().NewQRCodeImg(new byte[0], DBName) > 0)
            {
                return ToContentOfJsonResult("1");
            }
            return null;
        }
        #endregion
    }
}
