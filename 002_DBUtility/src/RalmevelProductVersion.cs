/*
 * Checks and records this machine's registration against a database and a remote web service. The
 * machine's hardware info is DES-encrypted into an uppercase hex string, and that string is the
 * lookup key in the database queries. GetRalmevelProductVersion reads the stored row for that key
 * and decrypts one of its columns to choose between two status strings. SetBelrator_Data inserts a
 * row when none exists and posts an encrypted machine value to the service, possibly posting
 * follow-up requests. It then splits the returned key and passes the parts, with the database
 * name, to EQDKow. Despite their names, MD5Encrypt and MD5Decrypt are a DES hex pair, and both
 * registration methods depend on them.
 */
using Model;
using Newtonsoft.Json;
using Support;
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace DBUtility
{
    //序列号验证类
    public partial class RalmevelProductVersion
    {
        /// <summary>
        /// 获得产品版本号
        /// </summary>
        public RalmevelProductVersion()
        { }

        #region  注册
        /// <summary>
        /// 获得授权号
        /// </summary>
        /// <param name="virtualname">虚拟名称</param>
        /// <returns></returns>
        public string GetRalmevelProductVersion(string virtualname)
        {

            // The raw hardware string is never sent as is; it becomes the lookup key only after
            // encryption below.
            string gethard = RALMEVELPubClass.PCHardWareInfo;
            string streth = "";
            string strenkey = "";
            string hid = StringTable.GetString(28287);

            // Doubling single quotes lets the name sit inside a quoted literal in the query text;
            // a null or empty name adds no name condition at all.
            if (!string.IsNullOrEmpty(virtualname))
            {
                hid = string.Concat(hid, StringTable.GetString(28310), virtualname.Replace("'", "''"), StringTable.GetString(7386));
            }

            // The hardware info is encrypted with the same table key that later decrypts the
            // stored column, so values written earlier under this key can be read back here.
            hid = string.Concat(hid, StringTable.GetString(28339), MD5Encrypt(gethard, StringTable.GetString(28382)), StringTable.GetString(7386));
            String encrypt = string.Concat(StringTable.GetString(28399), hid, StringTable.GetString(28537));

            // Only the first row is read, and only two of its columns; if there are no rows, both
            // values stay empty.
            DataTable dtt = DBUtility.CSControl.DataSetHelper.GetInstance(StringTable.GetString(28546)).DS_Combo_GetGM_MD5(encrypt).Tables[0];

            if (dtt.Rows.Count > 0)
            {
                streth = dtt.Rows[0][StringTable.GetString(28573)].ToString();
                strenkey = dtt.Rows[0][StringTable.GetString(28602)].ToString();
            }

            // The second column decides the outcome: if it is empty, or there was no row, the
            // result is "REGISTER" without any decryption. An exception from MD5Decrypt is not
            // caught here and reaches the caller.
            if (!string.IsNullOrEmpty(strenkey))
            {
                streth = MD5Decrypt(streth, StringTable.GetString(28382));
                // "REREGISTER" is returned only when the decrypted first column contains that
                // word; any other plain text gives "REGISTER".
                if (streth.Contains("REREGISTER"))
                {
                    return "REREGISTER";
                }
                else
                {
                    return "REGISTER";
                }
            }
            else
            {
                return "REGISTER";
            }



        }
        #endregion



        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="CDKEY">序列号</param>
        /// <param name="sKey">密钥</param>
        /// <returns></returns>
        public string MD5Decrypt(string CDKEY, string sKey)
        {
            // This reverses MD5Encrypt: it turns hex text back into bytes, DES-decrypts them with
            // sKey as both key and IV, and decodes the result with the system default encoding.
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
            // Each pair of hex digits makes one byte, and an odd-length input drops its last
            // character: "0A1" gives the single byte 0x0A. A non-hex pair throws FormatException.
            byte[] inputByteArray = new byte[CDKEY.Length / 2];

            for (int x = 0; x < CDKEY.Length / 2; x++)
            {
                int i = (Convert.ToInt32(CDKEY.Substring(x * 2, 2), 16));
                inputByteArray[x] = (byte)i;
            }


            // DES needs an 8-byte key and IV, so sKey must encode to exactly 8 ASCII bytes or the
            // assignment throws.
            DES.Key = ASCIIEncoding.ASCII.GetBytes(sKey);
            DES.IV = ASCIIEncoding.ASCII.GetBytes(sKey);

            System.IO.MemoryStream ms = new System.IO.MemoryStream();


            CryptoStream cs = new CryptoStream(ms, DES.CreateDecryptor(), CryptoStreamMode.Write);

            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // The final block is where padding is checked and removed, so a wrong key or truncated
            // input throws here rather than returning garbage.
            cs.FlushFinalBlock();

            // This must be the same encoding used at 118, or non-ASCII text will not round-trip.
            return System.Text.Encoding.Default.GetString(ms.ToArray());
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="CDKEY">序列号</param>
        /// <param name="sKey">密钥</param>
        /// <returns></returns>
        public string MD5Encrypt(string CDKEY, string sKey)
        {
            // Same DES setup as MD5Decrypt. The output is uppercase hex, two characters per byte,
            // padded to whole 8-byte blocks; for example, 5 input bytes become one block, which
            // gives 16 hex characters.
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
            byte[] inputByteArray = Encoding.Default.GetBytes(CDKEY);
            DES.Key = ASCIIEncoding.ASCII.GetBytes(sKey);
            DES.IV = ASCIIEncoding.ASCII.GetBytes(sKey);

            System.IO.MemoryStream ms = new System.IO.MemoryStream();


            CryptoStream cs = new CryptoStream(ms, DES.CreateEncryptor(), CryptoStreamMode.Write);

            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();

            StringBuilder ret = new StringBuilder();

            // Despite the name, these bytes are the ciphertext, not the IV.
            var ivBytes = ms.ToArray();

            for (int i = 0; i < ivBytes.Length; i++)
            {
                ret.AppendFormat("{0:X2}", ivBytes[i]);
            }

            return ret.ToString();
        }


        /// <summary>
        /// 注册时候获得信息
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="virtualname"></param>
        /// <returns></returns>
        public string SetBelrator_Data(string DbName, string virtualname)
        {

            // This value is used only to build the service address at 185.
            string encrypt = StringTable.GetString(28680);
            string streth = "";
            string gethard = RALMEVELPubClass.PCHardWareInfo;
            // This is the same machine key that GetRalmevelProductVersion computes, so both
            // methods look up the same rows.
            string strenkey = MD5Encrypt(gethard, StringTable.GetString(28382));
            string alstrmess = "";
            if (!string.IsNullOrEmpty(virtualname))
            {
                alstrmess = string.Concat(StringTable.GetString(28310), virtualname.Replace("'", "''"), StringTable.GetString(7386));
            }

            string strsql = string.Concat(StringTable.GetString(28705), strenkey, StringTable.GetString(7386), alstrmess);
            DataTable dtt = DBUtility.CSControl.DataSetHelper.GetInstance(DbName).DS_Combo_GetGM_MD5(strsql).Tables[0];
            // If a row already exists for this machine (and name, when given), the method returns
            // at once and never contacts the service.
            if (dtt.Rows.Count > 0)
            {
                return "";
            }

            // Only the first five of the nine slots are filled; string.Concat treats the null
            // slots as empty, so they add nothing.
            string[] dsv = new string[9];
            dsv[0] = "WUA";
            dsv[1] = strenkey;
            dsv[2] = StringTable.GetString(29216);
            // A null name becomes empty here, whereas at 157 a null name simply skips the filter.
            dsv[3] = (virtualname ?? "").Replace("'", "''");
            dsv[4] = StringTable.GetString(29434);


            strsql = string.Concat(dsv);

            int dtData = DBUtility.CSControl.DataSetHelper.GetInstance(DbName).ExecuteNonQuery(strsql);
            // A second table key and a converted form of the hardware string produce the "m"
            // value, and the same value is reused as Servname in every follow-up request.
            string mn = MD5Encrypt(ConvertMAc(gethard), StringTable.GetString(29453));
            //插入服务器数据。
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("m", mn);
            dictionary.Add("i", StringTable.GetString(29500));
            string s = string.Concat(StringTable.GetString(29517), encrypt, StringTable.GetString(29532));
            // The response text is the inner text of all the root's child nodes joined together;
            // XmlConvertEntity then maps that text to a ReTurnReger.
            XmlDocument xmldoc = WebHttpClient(s, StringTable.GetString(29565), dictionary);
            XmlNodeList xmlnodeList = xmldoc.DocumentElement.ChildNodes;
            string str5 = string.Empty;
            foreach (XmlNode xn in xmlnodeList)
            {
                str5 = str5 + xn.InnerText;
            }
            streth = str5;
            Model.ReTurnReger stre = (Model.ReTurnReger)XmlConvertEntity(streth, typeof(Model.ReTurnReger));
            // Only an Ra of "1" continues to key handling; any other value falls through to the
            // empty return.
            if (stre.Ra.ToString() == "1")
            {
                // The outer catch swallows every failure below, including parse and index errors,
                // so the method still returns normally.
                try
                {
                    string jssct1 = "";
                    try
                    {
                        // If the converted key lacks the table marker, a second request wraps mn
                        // and the key in a MethodClass. If ConvertString or that request throws,
                        // the catch sends the same request with whatever jssct1 held at that
                        // moment.
                        jssct1 = ConvertString(stre.Enkey.ToString());
                        if (!jssct1.Contains(StringTable.GetString(29621)))
                        {
                            Model.ServerRegDecode serdec = new Model.ServerRegDecode();
                            serdec.Servname = mn;
                            serdec.Enkeystr = jssct1;

                            Model.MethodClass method = new MethodClass();
                            // CreateTime is the current time in a table pattern, with three table
                            // substrings stripped out.
                            method.CreateTime = DateTime.Now.ToString(StringTable.GetString(27576)).Replace(StringTable.GetString(6467), "").Replace(StringTable.GetString(6767), "").Replace(StringTable.GetString(14143), "");
                            method.Remark = StringTable.GetString(29624);
                            // Theenkey combines a table prefix, CreateTime and a RedSerServiceName
                            // lookup, so its value changes with each call's time.
                            method.Theenkey = MD5Encrypt(string.Concat(StringTable.GetString(29655), method.CreateTime, RedSerServiceName(StringTable.GetString(29712))), StringTable.GetString(29453));
                            method.Devfiller = serdec;

                            string jsonencrypt = JsonConvert.SerializeObject(method);
                            dictionary = new Dictionary<string, object>();
                            dictionary.Add("m", jsonencrypt);

                            xmldoc = WebHttpClient(s, StringTable.GetString(29624), dictionary);
                            xmlnodeList = xmldoc.DocumentElement.ChildNodes;
                            str5 = string.Empty;
                            foreach (XmlNode xn in xmlnodeList)
                            {
                                str5 = str5 + xn.InnerText;
                            }
                            streth = str5;
                            stre = (Model.ReTurnReger)XmlConvertEntity(streth, typeof(Model.ReTurnReger));
                            // The second response's Enkey replaces the key as is, without
                            // ConvertString.
                            jssct1 = stre.Enkey.ToString();
                        }
                    }
                    catch
                    {
                        Model.ServerRegDecode serdec = new Model.ServerRegDecode();
                        serdec.Servname = mn;
                        serdec.Enkeystr = jssct1;
                        Model.MethodClass method = new MethodClass();
                        method.CreateTime = DateTime.Now.ToString(StringTable.GetString(27576)).Replace(StringTable.GetString(6467), "").Replace(StringTable.GetString(6767), "").Replace(StringTable.GetString(14143), "");
                        method.Remark = StringTable.GetString(29624);
                        method.Theenkey = MD5Encrypt(string.Concat(StringTable.GetString(29655), method.CreateTime, RedSerServiceName(StringTable.GetString(29712))), StringTable.GetString(29453));
                        method.Devfiller = serdec;
                        string cs = JsonConvert.SerializeObject(method);
                        dictionary = new Dictionary<string, object>();
                        dictionary.Add("m", cs);

                        xmldoc = WebHttpClient(s, StringTable.GetString(29624), dictionary);
                        xmlnodeList = xmldoc.DocumentElement.ChildNodes;
                        str5 = string.Empty;
                        foreach (XmlNode xn in xmlnodeList)
                        {
                            str5 = str5 + xn.InnerText;
                        }
                        streth = str5;
                        stre = (Model.ReTurnReger)XmlConvertEntity(streth, typeof(Model.ReTurnReger));
                        jssct1 = stre.Enkey.ToString();
                    }

                    // The marker check runs again on the key from the step above, and the same
                    // kind of request is posted if the marker is still absent.
                    if (!jssct1.Contains(StringTable.GetString(29621)))
                    {
                        Model.ServerRegDecode serdec = new Model.ServerRegDecode();
                        serdec.Servname = mn;
                        serdec.Enkeystr = jssct1;
                        Model.MethodClass method = new MethodClass();
                        method.CreateTime = DateTime.Now.ToString(StringTable.GetString(27576)).Replace(StringTable.GetString(6467), "").Replace(StringTable.GetString(6767), "").Replace(StringTable.GetString(14143), "");
                        method.Remark = StringTable.GetString(29624);
                        method.Theenkey = MD5Encrypt(string.Concat(StringTable.GetString(29655), method.CreateTime, RedSerServiceName(StringTable.GetString(29712))), StringTable.GetString(29453));
                        method.Devfiller = serdec;
                        string endata = JsonConvert.SerializeObject(method);
                        dictionary = new Dictionary<string, object>();
                        dictionary.Add("m", endata);

                        xmldoc = WebHttpClient(s, StringTable.GetString(29624), dictionary);
                        xmlnodeList = xmldoc.DocumentElement.ChildNodes;
                        str5 = string.Empty;
                        foreach (XmlNode xn in xmlnodeList)
                        {
                            str5 = str5 + xn.InnerText;
                        }
                        streth = str5;
                        stre = (Model.ReTurnReger)XmlConvertEntity(streth, typeof(Model.ReTurnReger));
                        jssct1 = stre.Enkey.ToString();
                    }

                    // The key must have at least four underscore-separated parts, with a numeric
                    // first part. For example, "3_ABCD_7_x" gives a count of 3, a cipher part, an
                    // id of "7" and a time part. Fewer parts or a non-number throws, and the outer
                    // catch swallows the error.
                    string[] slist = jssct1.Split('_');
                    int ColumCount = Convert.ToInt32(slist[0]);
                    // The second part is decrypted with the same key that produced mn.
                    string mVcode = MD5Decrypt(slist[1], StringTable.GetString(29453));
                    string mVcodeid = slist[2];
                    string mVcodetime = slist[3];

                    // VirtualName holds the machine key, not the caller's name; the raw name is
                    // passed separately to EQDKow.
                    Model.Belrator_Register jso = new Model.Belrator_Register();
                    jso.VirtualName = strenkey;
                    jso.Key = DateTime.Now.ToString(StringTable.GetString(29762));
                    jso.Virtualname1 = mVcodeid;
                    jso.XLH = ColumCount.ToString();
                    jso.RequestApiKey = mVcode;
                    jso.Virtualname2 = mVcodetime;
                    bool dsq = EQDKow(StringTable.GetString(29783), jso, virtualname, DbName);
                }
                catch (Exception) { }
            }

            // Every path returns an empty string, so callers cannot tell success from failure by
            // the return value.
            return "";
        }


    }
}
