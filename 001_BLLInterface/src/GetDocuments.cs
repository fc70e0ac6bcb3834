using Newtonsoft.Json;
using System.Data;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    public class GetDocuments:BaseInterfaceBLL
    {
        public GetDocuments()
        {
        }

        /// <summary>
        /// Shape of one document category node; TypeID and ParID link each node to its parent.
        /// </summary>
        public class DocumentClass
        {
            public DocumentClass()
            {
            }
            public string TypeID { get; set; }
            public string ParID { get; set; }
            public string Sonnum { get; set; }

            public string UserCode { get; set; }

            public string FullName { get; set; }

            public string Comment { get; set; }
        }

        /// <summary>
        /// 文档分类列表：ClassId 下未删除的分类（主连接的 tdocument）
        /// </summary>
        public DataTable GetProcessList(string UserName, string Status, string ClassId, string PageIndex, string PageSize)
        {
            return new DBUtility.DbHelperSQL().ExecuteDataTable("select * from tdocument where deleted=0 and parentid=@ParID",
                new System.Data.SqlClient.SqlParameter("@ParID", ClassId ?? ""));
        }

        /// <summary>
        /// 获取文档列表 as the phone asks (a member cannot carry its class's name, so not GetDocuments): the request names no account database; the editions' document list
        /// (GetDocuments of the data access) answers empty, its SQL is not in the repository.
        /// </summary>
        public System.Data.DataTable GetDocumentList(string LoginId, string EditionName, string LtoH, string CurrentPageIndex, string beginDate, string endDate, string ImageType, string ImageCustomerId)
        {
            return new System.Data.DataTable();
        }
    }
}
