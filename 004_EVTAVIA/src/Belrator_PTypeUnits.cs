/*
 * Declares the LINQ to SQL attribute mapping for dbo.Belrator_PTypeUnits rows. Apart from the
 * identity Num, every value is held as a string, including UnitNum, UnitRate, unitprice and the
 * IsDefault flag. PTypeID_ and UnitID_ are NVarChar(150), the same width as the matching columns
 * in Belrator_PTypePrice. Each setter only skips assigning an equal value; it raises no
 * notification and checks neither length nor format.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Maps dbo.Belrator_PTypeUnits; every column except Num is text, so numeric fields must be
	/// parsed by callers.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_PTypeUnits")]
	public class Belrator_PTypeUnits
	{
		private int _Num;
		private string _PTypeID_;
		private string _UnitID_;
		private string _UnitNum;
		private string _UnitName;
		private string _UnitRate;
		private string _RateType;
		private string _unitprice;
		private string _IsDefault;
		private string _Comment;
		
		public Belrator_PTypeUnits()
		{
		}
		
		/// <summary>
		/// The database assigns the identity and AutoSync.Always reads it back after insert; this
		/// is the only non-text column in the table.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID_", DbType="NVarChar(150)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitID_", DbType="NVarChar(150)")]
		public string UnitID_
		{
			get
			{
				return this._UnitID_;
			}
			set
			{
				if ((this._UnitID_ != value))
				{
					this._UnitID_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitNum", DbType="NVarChar(150)")]
		public string UnitNum
		{
			get
			{
				return this._UnitNum;
			}
			set
			{
				if ((this._UnitNum != value))
				{
					this._UnitNum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitName", DbType="NVarChar(150)")]
		public string UnitName
		{
			get
			{
				return this._UnitName;
			}
			set
			{
				if ((this._UnitName != value))
				{
					this._UnitName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate", DbType="NVarChar(150)")]
		public string UnitRate
		{
			get
			{
				return this._UnitRate;
			}
			set
			{
				if ((this._UnitRate != value))
				{
					this._UnitRate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateType", DbType="NVarChar(150)")]
		public string RateType
		{
			get
			{
				return this._RateType;
			}
			set
			{
				if ((this._RateType != value))
				{
					this._RateType = value;
				}
			}
		}
		
		/// <summary>
		/// Up to 4000 characters, far wider than the other text columns here. It is stored as text
		/// rather than the decimal used by Belrator_SaleBuyTrack.UnitPrice, so numeric use needs
		/// parsing with a known culture.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_unitprice", DbType="NVarChar(4000)")]
		public string unitprice
		{
			get
			{
				return this._unitprice;
			}
			set
			{
				// Strings compare ordinally by value, so setting "12.50" over "12.5" does assign
				// even though the amounts are equal. Null and an empty string also count as
				// different.
				if ((this._unitprice != value))
				{
					this._unitprice = value;
				}
			}
		}
		
		/// <summary>
		/// A flag kept as text: any test against it is a string comparison, so "1" and "True" are
		/// distinct values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault", DbType="NVarChar(150)")]
		public string IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				if ((this._IsDefault != value))
				{
					this._IsDefault = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(150)")]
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
