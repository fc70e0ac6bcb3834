/*
 * Maps rows of dbo.PType_TranslateRates for LINQ to SQL, pairing a PtypeId string with an int
 * UnitId and a nullable rate. It also carries two dates that code can read but not set. LINQ to
 * SQL fills all five private fields directly, using their Storage names, when it reads rows.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PType_TranslateRates")]
	public class PType_TranslateRates
	{
		
		private string _PtypeId;
		
		private int _UnitId;
		
		private System.Nullable<decimal> _TranslateRate;
		
		private System.Nullable<System.DateTime> _FirstUseDate;
		
		private System.Nullable<System.DateTime> _LastUseDate;

		public PType_TranslateRates()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string PtypeId
		{
			get
			{
				return this._PtypeId;
			}
			set
			{
                if ((global::System.Object.ReferenceEquals(this._PtypeId, value) == false))
				{
                    this._PtypeId = value;
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitId", DbType="Int NOT NULL")]
		public int UnitId
		{
			get
			{
				return this._UnitId;
			}
			set
			{
                if ((this._UnitId != value))
				{
                    this._UnitId = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps ten digits after the point and at most fourteen before it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TranslateRate", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> TranslateRate
		{
			get
			{
				return this._TranslateRate;
			}
			set
			{
                if ((this._TranslateRate != value))
                {
                    this._TranslateRate = value;
				}
			}
		}
		
		/// <summary>
		/// There is no setter: this value and LastUseDate come only from rows read through LINQ to
		/// SQL, which writes the backing field by its Storage name. On an object built with new,
		/// both dates stay null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstUseDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FirstUseDate
		{
			get
			{
				return this._FirstUseDate;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUseDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastUseDate
		{
			get
			{
				return this._LastUseDate;
			}
		}
		
	}
}
