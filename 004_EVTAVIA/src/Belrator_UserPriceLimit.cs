/*
 * Maps rows of dbo.Belrator_UserPriceLimit to objects through LINQ to SQL column attributes, with
 * one string property per column. No member is marked as primary key, so LINQ to SQL treats the
 * table as read-only: rows can be queried into these objects but not inserted, updated or deleted
 * through a DataContext. The class raises no change notifications. Its setters store a value only
 * when it differs from the current one.
 */
namespace EVTAVIA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_UserPriceLimit")]
	public class Belrator_UserPriceLimit
	{
		
		private string _loginid;
		
		private string _PriceType;
		
		private string _xiwamaxtime;
		
		private string _FullName;

		public Belrator_UserPriceLimit()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_loginid", DbType="NVarChar(150)")]
		public string loginid
		{
			get
			{
				return this._loginid;
			}
			set
			{
				if ((this._loginid != value))
				{
					this._loginid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceType", DbType="NVarChar(150)")]
		public string PriceType
		{
			get
			{
				return this._PriceType;
			}
			set
			{
				if ((this._PriceType != value))
				{
					this._PriceType = value;
				}
			}
		}

        /// <summary>
        /// A shorter, non-Unicode VarChar(100) column, unlike the NVarChar(150) columns above it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_xiwamaxtime", DbType = "VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FullName", DbType = "VarChar(100)")]
        public string FullName
        {
            get
            {
                return this._FullName;
            }
            set
            {
                if ((this._FullName != value))
                {
                    this._FullName = value;
                }
            }
        }
    }

}
