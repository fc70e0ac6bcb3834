/*
 * Maps rows of the dbo.A8ZTInfo table to objects through LINQ to SQL attribute mapping. Each
 * column attribute names its private field as Storage, so the data context reads and writes those
 * fields directly, bypassing the property setters.
 */
using System.Linq.Expressions;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.A8ZTInfo")]
    public class A8ZTInfo
	{
		
		/// <summary>
		/// A new instance leaves the string fields null until they are assigned, even though their
		/// columns are declared NOT NULL with CanBeNull=false.
		/// </summary>
		private string _ZTCode;
		
		private string _ZTName;
		
		private string _Display;
		
		/// <summary>
		/// Display, Deleted and Actived map to one-character VarChar(1) columns, but nothing here
		/// checks their values or length.
		/// </summary>
		private string _Deleted;
		
		/// <summary>
		/// DispOrder is a value type, so a new instance holds 0 and the column needs no CanBeNull
		/// setting.
		/// </summary>
		private int _DispOrder;

        private string _Actived;

        public A8ZTInfo()
		{
      
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZTCode", DbType="VarChar(100) NOT NULL",CanBeNull=false)]
        public string ZTCode
		{
			get
			{
				return this._ZTCode;
			}
			set
			{
                // The inequality check only skips a redundant assignment and raises no change
                // notification, so each setter acts like a plain assignment.
                if ((this._ZTCode != value))
				{
					this._ZTCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZTName", DbType="VarChar(100) NOT NULL",CanBeNull=false)]
        public string ZTName
		{
			get
			{
				return this._ZTName;
			}
			set
			{
                if ((this._ZTName != value))
				{
					this._ZTName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Display", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
        public string Display
		{
			get
			{
				return this._Display;
			}
			set
			{
                if ((this._Display != value))
				{
					this._Display = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DispOrder", DbType="Int NOT NULL")]
        public int DispOrder
		{
			get
			{
				return this._DispOrder;
			}
			set
			{
                if ((this._DispOrder != value))
				{
					this._DispOrder = value;
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Actived", DbType = "VarChar(1) NOT NULL", CanBeNull = false)]
        public string Actived
        {
            get
            {
                return this._Actived;
            }
            set
            {
                if ((this._Actived != value))
                {
                    this._Actived = value;
                }
            }
        }
	}
}
