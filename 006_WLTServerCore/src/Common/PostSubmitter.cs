/*
 * Builds and sends one HTTP POST from name/value pairs collected with Add, then reads the whole
 * reply as text or bytes. Post chooses the body format from DataType, which applies to every item:
 * with String, the pairs are URL-escaped and joined with "&", while Byte and FilePath pairs are
 * written by MultipartBody as file parts. Each request uses the same CookieContainer, so cookies
 * set by one reply are sent with later posts from this instance, and GetCookies can read them
 * back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace WLTServer.Core.Common
{
    /// <summary>
    /// 向网址提交表单数据：PostDataType.String 按 application/x-www-form-urlencoded 提交，
    /// Byte（值为 byte[]）与 FilePath（值为文件路径）按 multipart/form-data 上传
    /// </summary>
    public class PostSubmitter
    {
        /// <summary>
        /// A list rather than a dictionary, so duplicate names are kept and sent in the order Add
        /// was called.
        /// </summary>
        private readonly List<KeyValuePair<string, object>> postItems = new List<KeyValuePair<string, object>>();

        public PostSubmitter(string url)
        {
            Url = url;
            // Used to encode the form text and multipart headers and to decode text replies.
            Encoding = Encoding.UTF8;
            Cookies = new CookieContainer();
        }

        public string Url { get; set; }

        public PostDataType DataType { get; set; }

        public Encoding Encoding { get; set; }

        public CookieContainer Cookies { get; private set; }

        public void Add(string name, object value)
        {
            postItems.Add(new KeyValuePair<string, object>(name, value));
        }

        /// <summary>
        /// 提交并按 resultType 返回应答：String 为文本，Byte 为字节数组
        /// </summary>
        public object Post(ResultType resultType)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
            request.Method = "POST";
            request.CookieContainer = Cookies;
            byte[] body;
            if (DataType == PostDataType.String)
            {
                request.ContentType = "application/x-www-form-urlencoded";
                // For example, ("a b","1") and ("x",null) become "a%20b=1&x=", because
                // Convert.ToString turns null into an empty string. With no items, the body is
                // empty.
                body = Encoding.GetBytes(string.Join("&", postItems.Select(i => Uri.EscapeDataString(i.Key) + "=" + Uri.EscapeDataString(Convert.ToString(i.Value)))));
            }
            else
            {
                // The boundary is the current tick count in hex, prefixed with four dashes.
                string boundary = "----" + DateTime.Now.Ticks.ToString("x");
                request.ContentType = "multipart/form-data; boundary=" + boundary;
                body = MultipartBody(boundary);
            }
            // The length is set before the request stream is opened, and it matches the bytes
            // written below.
            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (MemoryStream reply = new MemoryStream())
            {
                // The whole reply is buffered in memory before it is returned or converted.
                response.GetResponseStream().CopyTo(reply);
                if (resultType == ResultType.Byte)
                {
                    return reply.ToArray();
                }
                // The reply is decoded with the Encoding property, not with any charset the server
                // sends.
                return Encoding.GetString(reply.ToArray());
            }
        }

        /// <summary>
        /// 本网址上的 Cookie：String 为 "名=值; ..." 文本，CookieCollection 为集合
        /// </summary>
        public object GetCookies(ResultCookieType cookieType)
        {
            // Url must be an absolute URI here, as in Post.
            CookieCollection cookies = Cookies.GetCookies(new Uri(Url));
            if (cookieType == ResultCookieType.CookieCollection)
            {
                return cookies;
            }
            // The header form looks like "a=1; b=2".
            return Cookies.GetCookieHeader(new Uri(Url));
        }

        private byte[] MultipartBody(string boundary)
        {
            using (MemoryStream body = new MemoryStream())
            {
                foreach (KeyValuePair<string, object> item in postItems)
                {
                    byte[] data;
                    string fileName = item.Key;
                    // With FilePath, the value is a path: the part's filename is its last segment,
                    // and the file is read whole. Otherwise, the value is cast to byte[] and the
                    // field name doubles as the filename.
                    if (DataType == PostDataType.FilePath)
                    {
                        fileName = Path.GetFileName(Convert.ToString(item.Value));
                        data = File.ReadAllBytes(Convert.ToString(item.Value));
                    }
                    else
                    {
                        data = (byte[])item.Value;
                    }
                    byte[] head = Encoding.GetBytes("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + item.Key + "\"; filename=\"" + fileName + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
                    body.Write(head, 0, head.Length);
                    body.Write(data, 0, data.Length);
                    body.Write(Encoding.GetBytes("\r\n"), 0, 2);
                }
                // The closing boundary ends with "--". With no items, this line is the whole body.
                byte[] tail = Encoding.GetBytes("--" + boundary + "--\r\n");
                body.Write(tail, 0, tail.Length);
                return body.ToArray();
            }
        }
    }

    public enum ResultType
    {
        String,
        Byte
    }

    public enum PostDataType
    {
        String,

        Byte,

        FilePath
    }

    public enum ResultCookieType
    {
        String,
        CookieCollection
    }

}
