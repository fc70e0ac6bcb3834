/*
 * Serializes a GraspPayData object to JSON, sends it as a UTF-8 body in one blocking POST request,
 * and returns the whole response body as a string.
 */
namespace BRITEVEL
{
    using System.Text;
    using System.IO;
    using System.Net;
    using Support;

    public class HttpUtils
    {
		/// <summary>
		/// 发起post请求
		/// </summary>
		public static string HttpPost(string url, GraspPayData data)
		{
			byte[] postData = Encoding.GetEncoding("UTF-8").GetBytes(Util.ToJson(data));
			// 设置提交的相关参数 
			HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
			request.Method = "POST";
			// ContentLength is the encoded byte count rather than the JSON character count, so it
			// stays correct when the JSON holds multibyte UTF-8 characters.
			request.ContentLength = postData.Length;
			request.ContentType = "application/x-www-form-urlencoded";

			Stream newStream = request.GetRequestStream();
			// 开始打开链接，发送数据
			newStream.Write(postData, 0, postData.Length);
			request.Timeout = IntConstants.GetInt(1400);
			request.Headers.Add(StringTable.GetString(3674), StringTable.GetString(3687));

			// 响应并获得数据
			HttpWebResponse response = request.GetResponse() as HttpWebResponse;
			Stream resStream = response.GetResponseStream();
			// The response is decoded as UTF-8 whatever charset the server declares, and it is
			// read to the end before any stream is closed.
			StreamReader reader = new StreamReader(resStream,Encoding.UTF8);
			string ret = reader.ReadToEnd();
			newStream.Close();
			reader.Close();
			resStream.Close();
			request.Abort();
			response.Close();

			return ret;
		}

	}
}
