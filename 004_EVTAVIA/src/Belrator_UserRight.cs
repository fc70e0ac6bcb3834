/*
 * Maps rows of dbo.Belrator_UserRight to objects through LINQ to SQL, pairing a LoginID with a
 * RightID and an xiwamaxtime, both strings. Num is database generated but not declared a primary
 * key. With no key member, a DataContext can query the table but cannot insert, update or delete
 * rows through these objects. Setters store a value only when it differs and raise no events.
 */
namespace EVTAVIA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_UserRight")]
	public class Belrator_UserRight
	{
		
		private int _Num;
		
		private string _LoginID;
		
		private string _RightID;
		
		private string _xiwamaxtime;

		public Belrator_UserRight()
		{
		}


		/// <summary>
		/// AutoSync.Always asks LINQ to SQL to refresh this field after both inserts and updates,
		/// not only after inserts as with OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				if ((this._Num != value))
				{
					this._Num = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginID", DbType="NVarChar(100)")]
		public string LoginID
		{
			get
			{
				return this._LoginID;
			}
			set
			{
				if ((this._LoginID != value))
				{
					this._LoginID = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(1000) holds Unicode values of up to 1000 characters, far longer than LoginID
		/// allows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RightID", DbType="NVarChar(1000)")]
		public string RightID
		{
			get
			{
				return this._RightID;
			}
			set
			{
				if ((this._RightID != value))
				{
					this._RightID = value;
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_xiwamaxtime", DbType = "VarChar(1000)")]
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
    }

}
