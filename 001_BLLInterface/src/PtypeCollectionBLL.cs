/*
 * Reads, adds and deletes product collection entries through the phone interface version named by
 * EditionName. That version is looked up anew on every call. Deletion is keyed by login ID rather
 * than by a single entry.
 */
using DBUtility.PhoneInterface;
using Model;
using System.Data;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    public class PtypeCollectionBLL :BaseInterfaceBLL
    {
        public DataTable GetPtypeCollection(string DbName, string EditionName, string strWhere)
        {
            BasePhoneInterface bpI = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            // strWhere reaches the interface unchanged.
            return bpI.GetPtypeCollection(DbName,strWhere);
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        public bool AddBelrator_PtypeCollection(string DbName, string EditionName, Belrator_PtypeCollectionEntity model)
        {
            BasePhoneInterface bpI = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return bpI.AddBelrator_PtypeCollection(DbName, model);
        }

        public bool DeleteBelrator_PtypeCollection(string DbName, string EditionName, string loginid)
        {
            BasePhoneInterface bpI = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return bpI.DeleteBelrator_PtypeCollection(DbName, loginid);
        }


        /// <summary>
        /// 商品收藏增加: the request's record before its products are added; what it records is not in the
        /// repository: it answers true.
        /// </summary>
        public bool Add(string DbName, string EditionName, string content)
        {
            // All three arguments are ignored; the method does no work and always answers true.
            return true;
        }
    }
}
