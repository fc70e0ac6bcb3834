using System;
using System.Collections.Generic;

namespace DBUtility
{
    public partial class ImageQueryService
    {
        public static ImageQueryService GetClass()
        {
            return new ImageQueryService();
        }

        /// <summary>
        /// Saves the product picture as PtypeImage does; the list holds the file's path and then its bytes.
        /// </summary>
        public List<object> GetModifyImageField(string image, string ptypeName, string dbName)
        {
            return WithBytes(PtypeImage(image, ptypeName, dbName), image);
        }

        public List<object> MedifyStroeImage(string image, string ptypeName, string dbName)
        {
            return WithBytes(PtypeImage(image, ptypeName, dbName), image);
        }

        /// <summary>
        /// Saves the attachment as AccessoryImage does (kind of picture: type); the list holds the file's path
        /// and then its bytes.
        /// </summary>
        public List<object> Base64ToBuffer(string image, string ptypeName, string dbName, int type)
        {
            return WithBytes(AccessoryImage(image, ptypeName, dbName, type), image);
        }

        public List<object> ReadImages(string image, string ptypeName, string dbName, int type)
        {
            return WithBytes(AccessoryImage(image, ptypeName, dbName, type), image);
        }

        public List<object> ImageRead(string image, string ptypeName, string dbName, int type)
        {
            return WithBytes(AccessoryImage(image, ptypeName, dbName, type), image);
        }

        private static List<object> WithBytes(List<object> list, string image)
        {
            list.Add(Convert.FromBase64String(image));
            return list;
        }

        public byte[] FileToByte(string image)
        {
            return Convert.FromBase64String(image);
        }

        /// <summary>
        /// The picture text as the phone sends it (Base64).
        /// </summary>
        public string Decryption(string photoCode)
        {
            return photoCode;
        }

        public bool Sys_IsAdmin(string dbName, string loginId)
        {
            return IsFilterManVisitor(dbName, loginId);
        }

        public bool IsAdminUser(string dbName, string userId)
        {
            return IsFilterManVisitor(dbName, userId);
        }

        public bool IsAttendanceManager(string dbName, string loginId)
        {
            return IsFilterManVisitor(dbName, loginId);
        }

        public bool IsSuperUser(string dbName, string userId)
        {
            return IsFilterManVisitor(dbName, userId);
        }

        public bool haveAreaPrivilege(string userId, string factoryId)
        {
            // which areas a user may see is not in the repository: no privilege
            return false;
        }

        public string GetTableName(string tempTable, string column, string kind)
        {
            // what this reads is not in the repository: empty answer
            return "";
        }
    }
}
