/*
 * Maps dbo.Belrator_BtypeCardBillindex_list rows, one per line of a bill, to plain LINQ to SQL
 * objects, with Billnumberid carrying the header row's bill number. As with the header class, no
 * primary key is marked, so these rows can be queried but not inserted, updated or deleted through
 * a DataContext, and the setters raise no events.
 */
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_BtypeCardBillindex_list")]
	public class Belrator_BtypeCardBillindex_list
	{
		
		private int _Num;
		
		private string _Billnumberid;
		
		private string _ptypeid;
		
		private string _ptypename;
		
		private string _qty;
		
		private string _unitid;
		
		private string _comment;
		
		public Belrator_BtypeCardBillindex_list()
		{
		}
		
		/// <summary>
		/// The database identity fills this on insert, and LINQ to SQL never sends it. It is not
		/// marked as a key here, so it cannot identify rows for tracking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_Num", DbType="Int NOT NULL IDENTITY")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Billnumberid", DbType="NVarChar(1000)")]
		public string Billnumberid
		{
			get
			{
				return this._Billnumberid;
			}
			set
			{
				if ((this._Billnumberid != value))
				{
					this._Billnumberid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ptypeid", DbType="NVarChar(1000)")]
		public string ptypeid
		{
			get
			{
				return this._ptypeid;
			}
			set
			{
				if ((this._ptypeid != value))
				{
					this._ptypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ptypename", DbType="NVarChar(1000)")]
		public string ptypename
		{
			get
			{
				return this._ptypename;
			}
			set
			{
				if ((this._ptypename != value))
				{
					this._ptypename = value;
				}
			}
		}
		
		/// <summary>
		/// Quantity is stored as NVarChar text, so summing or comparing it as a number needs
		/// parsing, and a query ordering by it compares characters: "10" sorts before "9".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_qty", DbType="NVarChar(300)")]
		public string qty
		{
			get
			{
				return this._qty;
			}
			set
			{
				if ((this._qty != value))
				{
					this._qty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_unitid", DbType="NVarChar(300)")]
		public string unitid
		{
			get
			{
				return this._unitid;
			}
			set
			{
				if ((this._unitid != value))
				{
					this._unitid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="NVarChar(300)")]
		public string comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				if ((this._comment != value))
				{
					this._comment = value;
				}
			}
		}
	}
}
