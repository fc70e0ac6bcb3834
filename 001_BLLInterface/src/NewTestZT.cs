/*
 * Account-set lookups forwarded to one shared DBUtility NewTestZT instance. Two of them answer
 * whether something exists for a ZTCode, one optionally with a name. The other two return
 * DataTables, one for a virtual name and one with no filter. Unlike most classes here, no database
 * name is passed.
 */
using System.Data;
using DBUtility.PhoneInterface;
using Model;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    public class NewTestZT:BaseInterfaceBLL
    {
        private readonly DBUtility.PhoneInterface.NewTestZT dal = new DBUtility.PhoneInterface.NewTestZT();

        #region  BasicMethod
        public bool GetList(string ZTCode)
        {
            return dal.GetList(ZTCode);
          
        }

        public bool GetListvirytual(string ZTCode,string name)
        {
            return dal.GetListvirytual(ZTCode,name);
        }

        public DataTable GetListvirtualData(string virtualname)
        {
            return dal.GetListvirtualData(virtualname);
        }
        public DataTable GetListData()
        {
            return dal.GetListData();
        }
        #endregion
    }
}
