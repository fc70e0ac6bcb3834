/*
 * Maps one row of dbo.GoodsUnicom_BillCheck_PTypeSum for LINQ to SQL, with 14 columns read and
 * written through the private fields named in each Storage setting. Num is an identity filled by
 * the database and BillNumberID is the only other NOT NULL column. Properties store a value only
 * when it differs from the current one and raise no change notifications; no association ties
 * these rows to the other tables.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_BillCheck_PTypeSum")]
	public class GoodsUnicom_BillCheck_PTypeSum
	{
		private int _Num;
		
		private string _BillNumberID;
		
		private string _BillCheckID;
		
		private string _STypeID_;
		
		private string _PTypeID_;
		
		private string _CargoID;
		
		private string _GoodsNumber;
		
		private string _ColorID;
		
		private string _ProduceDate;
		
		private string _ValidDate;
		
		private string _CheckQty;
		
		private System.Nullable<decimal> _CheckQtyNum;
		
		private string _Feld1;
		
		private string _Feld2;

		public GoodsUnicom_BillCheck_PTypeSum()
		{
		}

		/// <summary>
		/// Assigned by SQL Server on insert; AutoSync.Always copies it back, so it stays 0 on
		/// objects not yet submitted.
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

		/// <summary>
		/// Required and VarChar(100), unlike the NVarChar(100) BillNumberID of
		/// GoodsUnicom_BillCheckIndex, so values holding characters outside the code page may not
		/// compare equal across the two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_BillNumberID", DbType="VarChar(100) NOT NULL")]
		public string BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				if ((this._BillNumberID != value))
				{
					this._BillNumberID = value;
				}
			}
		}
		
		/// <summary>
		/// BillCheckID may be null; no association attribute links it to another table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCheckID", DbType="VarChar(100)")]
		public string BillCheckID
		{
			get
			{
				return this._BillCheckID;
			}
			set
			{
				if ((this._BillCheckID != value))
				{
					this._BillCheckID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID_", DbType="VarChar(100)")]
		public string STypeID_
		{
			get
			{
				return this._STypeID_;
			}
			set
			{
				if ((this._STypeID_ != value))
				{
					this._STypeID_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID_", DbType="VarChar(100)")]
		public string PTypeID_
		{
			get
			{
				return this._PTypeID_;
			}
			set
			{
				if ((this._PTypeID_ != value))
				{
					this._PTypeID_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CargoID", DbType="NVarChar(100)")]
		public string CargoID
		{
			get
			{
				return this._CargoID;
			}
			set
			{
				if ((this._CargoID != value))
				{
					this._CargoID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsNumber", DbType="NVarChar(120)")]
		public string GoodsNumber
		{
			get
			{
				return this._GoodsNumber;
			}
			set
			{
				if ((this._GoodsNumber != value))
				{
					this._GoodsNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorID", DbType="NVarChar(120)")]
		public string ColorID
		{
			get
			{
				return this._ColorID;
			}
			set
			{
				if ((this._ColorID != value))
				{
					this._ColorID = value;
				}
			}
		}
		
		/// <summary>
		/// ProduceDate and ValidDate are text columns, so any comparison on them is by characters,
		/// not by date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProduceDate", DbType="NVarChar(120)")]
		public string ProduceDate
		{
			get
			{
				return this._ProduceDate;
			}
			set
			{
				if ((this._ProduceDate != value))
				{
					this._ProduceDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDate", DbType="NVarChar(120)")]
		public string ValidDate
		{
			get
			{
				return this._ValidDate;
			}
			set
			{
				if ((this._ValidDate != value))
				{
					this._ValidDate = value;
				}
			}
		}
		
		/// <summary>
		/// CheckQty is text up to 800 characters and CheckQtyNum a separate decimal; the setters
		/// keep them independent, so code that changes one must update the other itself if they are
		/// meant to agree.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckQty", DbType="VarChar(800)")]
		public string CheckQty
		{
			get
			{
				return this._CheckQty;
			}
			set
			{
				if ((this._CheckQty != value))
				{
					this._CheckQty = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(28,2) keeps two fractional digits, so 10.125 cannot be held exactly; setting a
		/// value equal to the stored one, such as 10.10 over 10.1, changes nothing because decimal
		/// equality ignores scale.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckQtyNum", DbType="Decimal(28,2)")]
		public System.Nullable<decimal> CheckQtyNum
		{
			get
			{
				return this._CheckQtyNum;
			}
			set
			{
				if ((this._CheckQtyNum != value))
				{
					this._CheckQtyNum = value;
				}
			}
		}
		
		/// <summary>
		/// Feld1 and Feld2 are VarChar(300), non-Unicode unlike the Feld columns of
		/// GoodsUnicom_BillCheckIndex.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld1", DbType="VarChar(300)")]
		public string Feld1
		{
			get
			{
				return this._Feld1;
			}
			set
			{
				if ((this._Feld1 != value))
				{
					this._Feld1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld2", DbType="VarChar(300)")]
		public string Feld2
		{
			get
			{
				return this._Feld2;
			}
			set
			{
				if ((this._Feld2 != value))
				{
					this._Feld2 = value;
				}
			}
		}
	}
}
