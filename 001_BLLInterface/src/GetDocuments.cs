using Newtonsoft.Json;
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

    }
}
