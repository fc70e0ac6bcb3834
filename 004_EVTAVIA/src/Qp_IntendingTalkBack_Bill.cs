/*
 * Maps rows of the dbo.Qp_IntendingTalkBack_Bill table for LINQ to SQL as a bill number plus six
 * text columns, each kept in a private field that its Column attribute names as Storage. No member
 * is marked IsPrimaryKey, so a DataContext can query these rows but refuses to insert, update or
 * delete them through this type.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Qp_IntendingTalkBack_Bill")]
	public class Qp_IntendingTalkBack_Bill
	{
		
		/// <summary>
		/// Decimal(18,0) has scale zero, so values are whole numbers of up to 18 digits; the
		/// non-nullable decimal matches the NOT NULL column and starts at 0 on a new instance.
		/// </summary>
		private decimal _BillNumberId;
		
		/// <summary>
		/// All string columns below are nullable, so these fields can be null after a query, and
		/// this class does not check the VarChar lengths.
		/// </summary>
		private string _ETypeID;
		
		private string _RepairContentmentDegree;
		
		private string _CompContentmentDegree;
		
		private string _CustomerQuestion;
		
		private string _DealResult;
		
		private string _Comment;
		
		public Qp_IntendingTalkBack_Bill()
		{
		}
		
		/// <summary>
		/// Because Storage names the field, LINQ to SQL fills _BillNumberId directly when loading
		/// rows instead of calling this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumberId", DbType="Decimal(18,0) NOT NULL")]
		public decimal BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				if ((this._BillNumberId != value))
				{
					this._BillNumberId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID", DbType="VarChar(50)")]
		public string ETypeID
		{
			get
			{
				return this._ETypeID;
			}
			set
			{
				// String != compares contents, so an equal string is skipped, while null and ""
				// count as different.
				if ((this._ETypeID != value))
				{
					this._ETypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepairContentmentDegree", DbType="VarChar(200)")]
		public string RepairContentmentDegree
		{
			get
			{
				return this._RepairContentmentDegree;
			}
			set
			{
				if ((this._RepairContentmentDegree != value))
				{
					this._RepairContentmentDegree = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompContentmentDegree", DbType="VarChar(200)")]
		public string CompContentmentDegree
		{
			get
			{
				return this._CompContentmentDegree;
			}
			set
			{
				if ((this._CompContentmentDegree != value))
				{
					this._CompContentmentDegree = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerQuestion", DbType="VarChar(2000)")]
		public string CustomerQuestion
		{
			get
			{
				return this._CustomerQuestion;
			}
			set
			{
				if ((this._CustomerQuestion != value))
				{
					this._CustomerQuestion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DealResult", DbType="VarChar(2000)")]
		public string DealResult
		{
			get
			{
				return this._DealResult;
			}
			set
			{
				if ((this._DealResult != value))
				{
					this._DealResult = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(2000)")]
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
