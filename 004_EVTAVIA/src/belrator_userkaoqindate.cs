/*
 * Maps rows of dbo.belrator_userkaoqindate through LINQ to SQL: a DataContext turns each row into
 * one of these objects by filling the private fields named in each Column Storage, and writes them
 * back on submit. Num is assigned by the database, and the three text columns are nullable strings
 * of up to 150 characters.
 */
namespace EVTAVIA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [Table(Name="dbo.belrator_userkaoqindate")]
    public class belrator_userkaoqindate
    {
        private int _Num;
        private string _KaoqinDate;
        private string _xiwamaxtime;
        private string _type;

        /// <summary>
        /// IsDbGenerated keeps Num out of INSERT statements, and AutoSync.Always makes LINQ to SQL
        /// read the identity value back into _Num after each insert or update, so any value set
        /// here before an insert is replaced.
        /// </summary>
        [Column(AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, Storage="_Num")]
        public int Num
        {
            get
            {
                return this._Num;
            }
            set
            {
                if (this._Num != value)
                {
                    this._Num = value;
                }
            }
        }

        [Column(Storage="_KaoqinDate", DbType="VarChar(150)")]
        public string KaoqinDate
        {
            get
            {
                return this._KaoqinDate;
            }
            set
            {
                if (this._KaoqinDate != value)
                {
                    this._KaoqinDate = value;
                }
            }
        }

        [Column(Storage="_xiwamaxtime", DbType="VarChar(150)")]
        public string xiwamaxtime
        {
            get
            {
                return this._xiwamaxtime;
            }
            set
            {
                if (this._xiwamaxtime != value)
                {
                    this._xiwamaxtime = value;
                }
            }
        }

        [Column(Storage="_type", DbType="VarChar(150)")]
        public string type
        {
            get
            {
                return this._type;
            }
            set
            {
                if (this._type != value)
                {
                    this._type = value;
                }
            }
        }
    }
}
