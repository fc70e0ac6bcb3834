using System.Collections.Generic;
using System.Data;
using DBUtility;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// The organisation lists the home page's filters show (departments and leaders of Org_User).
    /// </summary>
    public class ProvinceService
    {
        private readonly string dbName;

        public ProvinceService(string dbName)
        {
            this.dbName = dbName;
        }

        public List<string> GetModelList(char separator)
        {
            return Column("select distinct department from [Org_User] where isnull(department,'')<>''");
        }

        public List<string> GetParentOrganizational()
        {
            return Column("select distinct leaderid from [Org_User] where isnull(leaderid,'')<>''");
        }

        /// <summary>
        /// State: whether the organisation has any leader, i.e. is more than one level deep.
        /// </summary>
        public OrgType GetModelOrgType()
        {
            return new OrgType { State = GetParentOrganizational().Count > 0 };
        }

        private List<string> Column(string sql)
        {
            List<string> list = new List<string>();
            foreach (DataRow row in new DbHelperSQL(dbName).Query(sql).Tables[0].Rows)
            {
                list.Add(row[0].ToString());
            }
            return list;
        }

        public class OrgType
        {
            public bool State { get; set; }
        }
    }
}
