/*
 * Several LINQ to SQL entity classes each map one table, with ColumnAttribute Storage names
 * pointing at private fields that a DataContext writes directly when it loads a row. The setters
 * run only when callers assign, and each one skips the write when the new value equals the current
 * one. Four of the classes carry a database-generated IDENTITY column named Num; Belrator_SRight
 * has none. The price and unit classes share PTypeID_, UnitID_ and stypeid, declared NVarChar(150)
 * in both, so rows of the two can be matched column for column.
 */
using System;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// Maps dbo.Belrator_SignType. Setters follow the same rule as the other mapped classes: the
    /// field changes only when the value differs.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_SignType")]
	public class Belrator_SignType
	{
		private int _Num;
		
		private string _TypeId;
		
		private string _Typeusercode;
		
		private string _Typename;
		
		private string _COMMENT;
		
		private string _deleted;
		
		private string _isstop;
		
		private string _obgate1;

		private string _obgate2;
		/// <summary>
		/// The constructor assigns nothing, so Num reads 0 and every string reads null until a row
		/// is loaded or values are set.
		/// </summary>
		public Belrator_SignType()
		{
            
		}
		
		/// <summary>
		/// IsDbGenerated leaves Num out of INSERT statements and AutoSync.Always refreshes it from
		/// the IDENTITY column after writes; unlike Nub in Belrator_Signing, Num is not marked
		/// IsPrimaryKey.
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
		/// As in every class here, the ColumnAttribute has no Name, so the column is looked up by
		/// the property name TypeId exactly as spelled, including its case.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeId", DbType="NVarChar(150)")]
		public string TypeId
		{
			get
			{
				return this._TypeId;
			}
			set
			{
				if ((this._TypeId != value))
				{
					this._TypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typeusercode", DbType="NVarChar(150)")]
		public string Typeusercode
		{
			get
			{
				return this._Typeusercode;
			}
			set
			{
				if ((this._Typeusercode != value))
				{
					this._Typeusercode = value;
				}
			}
		}
		
		/// <summary>
		/// Typename is VarChar(200) non-Unicode text while TypeId and Typeusercode are NVarChar, so
		/// a name containing characters outside the column's code page is not stored as typed even
		/// though the two codes would keep such characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typename", DbType="VarChar(200)")]
		public string Typename
		{
			get
			{
				return this._Typename;
			}
			set
			{
				if ((this._Typename != value))
				{
					this._Typename = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COMMENT", DbType="NVarChar(150)")]
		public string COMMENT
		{
			get
			{
				return this._COMMENT;
			}
			set
			{
				if ((this._COMMENT != value))
				{
					this._COMMENT = value;
				}
			}
		}
		
		/// <summary>
		/// deleted and isstop are text columns, not bit columns, so a filter on them has to compare
		/// against the exact strings the table holds; in a SQL WHERE clause a NULL here fails both
		/// = and &lt;&gt; tests.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_deleted", DbType="NVarChar(150)")]
		public string deleted
		{
			get
			{
				return this._deleted;
			}
			set
			{
				if ((this._deleted != value))
				{
					this._deleted = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isstop", DbType="NVarChar(150)")]
		public string isstop
		{
			get
			{
				return this._isstop;
			}
			set
			{
				if ((this._isstop != value))
				{
					this._isstop = value;
				}
			}
		}
		
		/// <summary>
		/// obgate1 and obgate2 are NVarChar(150) Unicode columns, unlike the VarChar obligate
		/// columns of Belrator_Signing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obgate1", DbType="NVarChar(150)")]
		public string obgate1
		{
			get
			{
				return this._obgate1;
			}
			set
			{
				if ((this._obgate1 != value))
				{
					this._obgate1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obgate2", DbType="NVarChar(150)")]
		public string obgate2
		{
			get
			{
				return this._obgate2;
			}
			set
			{
				if ((this._obgate2 != value))
				{
					this._obgate2 = value;
				}
			}
		}
	}
    /// <summary>
    /// Maps dbo.Belrator_SRight. No column is marked IsPrimaryKey, and LINQ to SQL only tracks and
    /// writes changes for entities with a primary key, so rows of this type can be read but updates
    /// and deletes through the DataContext fail.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_SRight")]
	public class Belrator_SRight
	{
		private string _Etypeid;
		
		private string _RightID;
		
		private string _xiwamaxtime;

		private string _RState;
		/// <summary>
		/// The constructor leaves all four strings null; with no generated or key column, nothing
		/// in the mapping tells apart two rows holding the same Etypeid and RightID.
		/// </summary>
		public Belrator_SRight()
		{
            
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Etypeid", DbType="NVarChar(150)")]
		public string Etypeid
		{
			get
			{
				return this._Etypeid;
			}
			set
			{
				if ((this._Etypeid != value))
				{
					this._Etypeid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RightID", DbType="NVarChar(150)")]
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
		
		/// <summary>
		/// xiwamaxtime is VarChar(100) text, so any comparison on it in SQL is textual: "9" sorts
		/// after "10".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_xiwamaxtime", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RState", DbType="VarChar(100)")]
		public string RState
		{
			get
			{
				return this._RState;
			}
			set
			{
				if ((this._RState != value))
				{
					this._RState = value;
				}
			}
		}
	}
	
    /// <summary>
    /// Maps dbo.Belrator_Stock, one row per node of the warehouse tree. Setters change the field
    /// only on a different value.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_Stock")]
	public class Belrator_Stock
	{
		private int _Num;
		
		private string _STypeID_;
		
		private string _TypeID_;
		
		private string _ParID;
		
		private string _leveal;
		
		private string _Sonnum;
		
		private string _Soncount;
		
		private string _UserCode;
		
		private string _FullName;
		
		private string _NamePy;
		
		private string _Comment;

        private string _deleted;

        private string _rowindex;
		public Belrator_Stock()
		{
            
		}
		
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
		/// STypeID_ and TypeID_ end in an underscore, and because property names double as column
		/// names, that underscore is part of the column name the queries use.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID_", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID_", DbType="VarChar(50)")]
		public string TypeID_
		{
			get
			{
				return this._TypeID_;
			}
			set
			{
				if ((this._TypeID_ != value))
				{
					this._TypeID_ = value;
				}
			}
		}
		
		/// <summary>
		/// ParID, leveal, Sonnum and Soncount are VarChar(50) text, so whatever numbers they carry
		/// come back as strings, and comparing or ordering them in SQL is textual.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParID", DbType="VarChar(50)")]
		public string ParID
		{
			get
			{
				return this._ParID;
			}
			set
			{
				if ((this._ParID != value))
				{
					this._ParID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_leveal", DbType="VarChar(50)")]
		public string leveal
		{
			get
			{
				return this._leveal;
			}
			set
			{
				if ((this._leveal != value))
				{
					this._leveal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sonnum", DbType="VarChar(50)")]
		public string Sonnum
		{
			get
			{
				return this._Sonnum;
			}
			set
			{
				if ((this._Sonnum != value))
				{
					this._Sonnum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Soncount", DbType="VarChar(50)")]
		public string Soncount
		{
			get
			{
				return this._Soncount;
			}
			set
			{
				if ((this._Soncount != value))
				{
					this._Soncount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", DbType="VarChar(50)")]
		public string UserCode
		{
			get
			{
				return this._UserCode;
			}
			set
			{
				if ((this._UserCode != value))
				{
					this._UserCode = value;
				}
			}
		}
		
		/// <summary>
		/// FullName, NamePy and Comment each allow 500 bytes of VarChar text, ten times the width
		/// of the id and level columns above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(500)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamePy", DbType="VarChar(500)")]
		public string NamePy
		{
			get
			{
				return this._NamePy;
			}
			set
			{
				if ((this._NamePy != value))
				{
					this._NamePy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(500)")]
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
        /// deleted here is VarChar(100), while the column of the same name in Belrator_SignType is
        /// NVarChar(150); the two differ in both width and character set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_deleted", DbType="VarChar(100)")]
		public string deleted
		{
			get
			{
				return this._deleted;
			}
			set
			{
				if ((this._deleted != value))
				{
					this._deleted = value;
				}
			}
		}
		
		/// <summary>
		/// rowindex is text, so ORDER BY rowindex is textual: the values "2", "10" and "1" come out
		/// as "1", "10", "2".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rowindex", DbType="VarChar(100)")]
		public string rowindex
		{
			get
			{
				return this._rowindex;
			}
			set
			{
				if ((this._rowindex != value))
				{
					this._rowindex = value;
				}
			}
		}
	}
	
    /// <summary>
    /// Maps dbo.Belrator_StypePTypePrice, one price row per combination of product, unit, stypeid
    /// and price type. Nothing in this mapping enforces that combination to be unique.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_StypePTypePrice")]
	public class Belrator_StypePTypePrice
	{
		private int _Num;
		
		private string _PTypeID_;
		
		private string _UnitID_;
		
		private string _stypeid;
		
		private string _PriceType;
		
		private System.Nullable<decimal> _Price;
		
		private string _Comment;
		
		public Belrator_StypePTypePrice()
		{
            
		}
		
		/// <summary>
		/// Num is this table's own IDENTITY, so the Num of a price row and that of a unit row are
		/// unrelated even when their PTypeID_ and UnitID_ match.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stypeid", DbType="NVarChar(150)")]
		public string stypeid
		{
			get
			{
				return this._stypeid;
			}
			set
			{
				if ((this._stypeid != value))
				{
					this._stypeid = value;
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
		/// Decimal(18,4) allows 18 digits with 4 after the point, leaving at most 14 before it:
		/// 12345678901234.5678 fits, and any larger whole part does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				// The lifted != on decimal? counts null as equal only to null and compares numbers
				// by value regardless of scale, so assigning 1.50m over 1.5m leaves the field
				// holding 1.5m, while assigning 0 over null is a change.
				if ((this._Price != value))
				{
					this._Price = value;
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
	
    /// <summary>
    /// Maps dbo.Belrator_StypePTypeUnits, the units of a product per stypeid. Setters change the
    /// field only on a different value.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_StypePTypeUnits")]
	public class Belrator_StypePTypeUnits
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
		
		private string _stypeid;

		private string _Comment;
		
		public Belrator_StypePTypeUnits()
		{
            
		}
		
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
		
		/// <summary>
		/// UnitNum, UnitName, UnitRate and RateType are NVarChar(150) text; none is typed as a
		/// number in this mapping, so a rate used in arithmetic has to be parsed by the caller.
		/// </summary>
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
		/// unitprice is NVarChar(4000), far wider than the other columns and not a decimal, so it
		/// is kept apart from the typed Price in Belrator_StypePTypePrice.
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
				// 4000 is the largest fixed length SQL Server allows for NVarChar short of
				// NVarChar(max), which makes this the widest column in this file.
				if ((this._unitprice != value))
				{
					this._unitprice = value;
				}
			}
		}
		
		/// <summary>
		/// IsDefault is text rather than bit, and nothing in this mapping limits how many unit rows
		/// of one product carry a given IsDefault value.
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
		
		/// <summary>
		/// stypeid is NVarChar(150) here and in Belrator_StypePTypePrice, so joining the two tables
		/// on it compares like types.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stypeid", DbType="NVarChar(150)")]
		public string stypeid
		{
			get
			{
				return this._stypeid;
			}
			set
			{
				if ((this._stypeid != value))
				{
					this._stypeid = value;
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
