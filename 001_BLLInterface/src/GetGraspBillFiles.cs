/*
 * Handles bill attachments: it lists a bill's files through the edition's data access, saves
 * uploaded bytes under the application's UploadFiles folder, and queries an attachment table by
 * whichever column conditions are supplied. The two attachment query methods share GetUploadInfo,
 * which builds a parameterised filter from column/value pairs. Failures are swallowed: listing
 * returns an empty table and writing returns an empty path.
 */
using System;
using System.Data;
using System.IO;

namespace BLL.Interface
{
    public class GetGraspBillFiles : BaseInterfaceBLL
    {
        public class GraspBillFile
        {
            public GraspBillFile() { }

            public string FileUrl { get; set; }
        }

        public GetGraspBillFiles()
        {
        }

        public DataTable GetBillFileList(string EditionName, string DbName, string IsBusiness, string LoginID, string BillID, string BillType, string BillTypeID)
        {
            try
            {
                DBUtility.PhoneInterface.BasePhoneInterface bpi = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
                DataTable dt = new DataTable();
                // The bill type id is BillType with the DbName text removed; with BillType equal
                // to DbName this leaves "", so BillTypeID is used instead. An empty DbName makes
                // Replace throw, and the method returns an empty table.
                string strBillTypeID = BillType.Replace(DbName, "");
                if (strBillTypeID.ToString().Trim() == "")
                {
                    strBillTypeID = BillTypeID;
                }
                // BillType itself is still passed unchanged alongside the derived id.
                dt = bpi.GetBillFileList(DbName, IsBusiness, LoginID, BillID, BillType, strBillTypeID);
                return dt;
            }
            catch (Exception)
            {
                return new DataTable();
            }
        }

        public string FileWrite(byte[] data, string filename)
        {
            try
            {
                // Keeps only the name after the last backslash, and GetFileName also drops any
                // forward-slash directory part.
                string path = Path.GetFileName(filename.Substring(filename.LastIndexOf((char)92) + 1));
                Guid newGuid = Guid.NewGuid();
                // A new GUID before the name keeps uploads with the same name from colliding.
                string str2 = "files" + newGuid.ToString() + path;
                string path2 = AppDomain.CurrentDomain.BaseDirectory + @"/" + "UploadFiles/";
                if (Directory.Exists(path2) == false)
                {
                    DirectoryInfo TheFolder = Directory.CreateDirectory(path2);
                }
                string baseFolder = Path.GetFullPath(path2);
                path2 = path2 + str2;
                string fullPath = Path.GetFullPath(path2);
                // Refuses the write unless the resolved file sits directly in the upload folder,
                // compared case-insensitively without trailing separators.
                if (!string.Equals(Path.GetDirectoryName(fullPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar),
                    baseFolder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
                {
                    return "";
                }
                FileStream fileStream = new FileStream(path2, FileMode.OpenOrCreate);
                BinaryWriter binaryWriter = new BinaryWriter(fileStream);
                binaryWriter.Write(data, 0, data.Length);
                binaryWriter.Close();
                fileStream.Close();
                // Returns the site-relative path of the written file; any exception, such as null
                // data, gives "" instead.
                return "/UploadFiles/" + str2;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// 单据附件列表：TableName 表中 KeyId 单据的附件，给出的条件（单据类型、级别、用户、图片类型）都要相符
        /// </summary>
        public DataTable GetBelratorUploadInfoListDataPage(string TableName, string KeyId, string PageIndex, string PageSize, string IntoBillType,
            string IntoBillTypeLevel, string UserId, string UploadImageType, string FrameImage)
        {
            return GetUploadInfo(TableName, new string[] { "KeyId", KeyId, "IntoBillType", IntoBillType, "IntoBillTypeLevel", IntoBillTypeLevel,
                "UserId", UserId, "UploadImageType", UploadImageType });
        }

        /// <summary>
        /// 单据的单个附件：TableName 表中 KeyId 单据的 ImageId 附件
        /// </summary>
        public DataTable GetSingleFile(string TableName, string KeyId, string ImageId, string IntoBillType, string IntoBillTypeLevel, string UserId, string UploadImageType)
        {
            return GetUploadInfo(TableName, new string[] { "KeyId", KeyId, "ImageId", ImageId, "IntoBillType", IntoBillType,
                "IntoBillTypeLevel", IntoBillTypeLevel, "UserId", UserId, "UploadImageType", UploadImageType });
        }

        /// <summary>
        /// 列名、值成对给出；值为 null（请求中为空）的列不作条件
        /// </summary>
        private static DataTable GetUploadInfo(string TableName, string[] columnValues)
        {
            // where 1=1 lets each condition be appended with a uniform and.
            System.Text.StringBuilder sql = new System.Text.StringBuilder("select * from " + TableName + " where 1=1");
            System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> parms = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
            for (int i = 0; i < columnValues.Length; i += 2)
            {
                // Only null skips a column; an empty string still adds a condition. With KeyId "7"
                // and all else null, the query is select * from T where 1=1 and KeyId=@KeyId.
                if (columnValues[i + 1] != null)
                {
                    sql.Append(" and " + columnValues[i] + "=@" + columnValues[i]);
                    parms.Add(new System.Data.SqlClient.SqlParameter("@" + columnValues[i], columnValues[i + 1]));
                }
            }
            return new DBUtility.DbHelperSQL().ExecuteDataTable(sql.ToString(), parms.ToArray());
        }
    }
}
