/*
 * Maps rows of the dbo.PosSaleMergeFailed table for LINQ to SQL: the DataContext fills the private
 * fields named in each Column's Storage, and each setter assigns only when the new value differs.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [Table(Name = "dbo.PosSaleMergeFailed")]
    public class PosSaleMergeFailed
    {
        private int _Id;
        private int _PosBillNumberId;
        private string _Reason;
        private string _Comment;

        /// <summary>
        /// The database assigns Id on insert, and AutoSync.Always makes LINQ to SQL read it back
        /// into _Id, so a new object's Id keeps its default 0 until then.
        /// </summary>
        [Column(IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_Id", DbType = "Int NOT NULL IDENTITY")]
        public int Id
        {
            get { return _Id; }
            set { if (_Id != value) { _Id = value; } }
        }

        [Column(Storage = "_PosBillNumberId", DbType = "Int NOT NULL")]
        public int PosBillNumberId
        {
            get { return _PosBillNumberId; }
            set { if (_PosBillNumberId != value) { _PosBillNumberId = value; } }
        }

        [Column(Storage = "_Reason", DbType = "VarChar(500)")]
        public string Reason
        {
            get { return _Reason; }
            set { if (_Reason != value) { _Reason = value; } }
        }

        [Column(Storage = "_Comment", DbType = "VarChar(255)")]
        public string Comment
        {
            get { return _Comment; }
            set { if (_Comment != value) { _Comment = value; } }
        }
    }
}
