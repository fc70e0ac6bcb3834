/*
 * Maps rows of the dbo.Ac_AuditType table to objects for LINQ to SQL, each with a nullable integer
 * and a VarChar(200) text. The properties only store values, and a setter assigns only when the
 * new value differs.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [Table(Name="dbo.Ac_AuditType")]
	public class Ac_AuditType
	{
		public Ac_AuditType()
		{
		}

        private System.Nullable<int> _Id;

        /// <summary>
        /// Storage names _Id, so LINQ to SQL fills the field directly for rows it reads, without
        /// running this setter.
        /// </summary>
        [Column(Storage = "_Id", DbType = "Int")]
        public System.Nullable<int> Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        private string _Comment;

        [Column(Storage = "_Comment", DbType = "VarChar(200)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((this._Comment != value))
                {
                    this._Comment = value;
                }
            }
        }
	}
}
