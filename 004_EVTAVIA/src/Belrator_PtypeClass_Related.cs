/*
 * Supplies LINQ to SQL with a field-and-property shape for dbo.Belrator_PtypeClass_Related rows.
 * Every column is a string, and Nub is the only one marked non-nullable. Values arrive through the
 * Storage fields when rows are read; the setters only store a changed value and raise no events.
 */
namespace EVTAVIA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;

    /// <summary>
    /// Maps dbo.Belrator_PtypeClass_Related, which pairs a product id with a category id. No
    /// association attribute joins it to Belrator_PType or Belrator_PtypeClass, so any join must be
    /// written by hand.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Belrator_PtypeClass_Related")]
    public class Belrator_PtypeClass_Related
    {
        /// <summary>
        /// Fields start null after construction; LINQ to SQL fills them from each row it reads.
        /// </summary>
        private string _Nub;
        private string _Ptypeid_;
        private string _PtypeclassId;
        private string _Comment;
        private string _xiwamaxtime;
        private string _Deleted;
        /// <summary>
        /// Needed by LINQ to SQL to create an instance per row; it sets no values.
        /// </summary>
        public Belrator_PtypeClass_Related()
        {
        }

        /// <summary>
        /// Nub carries CanBeNull = false to match its NOT NULL column, yet a null assigned in code
        /// is still stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Nub", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string Nub
        {
            get
            {
                return this._Nub;
            }
            set
            {
                if ((this._Nub != value))
                {
                    this._Nub = value;
                }
            }
        }

        /// <summary>
        /// Ptypeid_ is VarChar(50), while Belrator_PType.TypeID_ is NVarChar(500). Longer or non
        /// code page ids cannot be linked without loss.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ptypeid_", DbType = "VarChar(50)")]
        public string Ptypeid_
        {
            get
            {
                return this._Ptypeid_;
            }
            set
            {
                if ((this._Ptypeid_ != value))
                {
                    this._Ptypeid_ = value;
                }
            }
        }

        /// <summary>
        /// PtypeclassId is VarChar(50), the same type and length as Belrator_PtypeClass.Nub, so
        /// values of one fit in the other without truncation.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PtypeclassId", DbType = "VarChar(50)")]
        public string PtypeclassId
        {
            get
            {
                return this._PtypeclassId;
            }
            set
            {
                if ((this._PtypeclassId != value))
                {
                    this._PtypeclassId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "VarChar(500)")]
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

        /// <summary>
        /// xiwamaxtime here allows only 500 characters, half the VarChar(1000) used for the same
        /// name in the other tables of this group.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_xiwamaxtime", DbType = "VarChar(500)")]
        public string xiwamaxtime
        {
            get
            {
                return this._xiwamaxtime;
            }
            set
            {
                if ((this._xiwamaxtime != value))
                {
                    this._xiwamaxtime = value;
                }
            }
        }

        /// <summary>
        /// Deleted is text, as in Belrator_PtypeClass, so a query filtering on it compares strings,
        /// not numbers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Deleted", DbType = "VarChar(50)")]
        public string Deleted
        {
            get
            {
                return this._Deleted;
            }
            set
            {
                if ((this._Deleted != value))
                {
                    this._Deleted = value;
                }
            }
        }
    }
}
