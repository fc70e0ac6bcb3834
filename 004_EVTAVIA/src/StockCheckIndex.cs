/*
 * Maps one row of the dbo.StockCheckIndex table to an object for System.Data.Linq. Each
 * ColumnAttribute names a private field in Storage, so LINQ to SQL fills and reads those fields
 * directly when it materializes or sends rows, bypassing the property setters. The properties only
 * store values; no validation or events run, and no column is marked IsPrimaryKey.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.StockCheckIndex")]
	public class StockCheckIndex
	{
		
		private int _StockCheckID;
		
		/// <summary>
		/// Nullable because the Bit column allows NULL; null means no stored value and is distinct
		/// from false.
		/// </summary>
		private System.Nullable<bool> _Pass;

		/// <summary>
		/// Non-nullable to match DateTime NOT NULL; left unset it holds DateTime.MinValue, which is
		/// below SQL Server DateTime's lower bound of 1753, so it must be assigned before an
		/// insert.
		/// </summary>
		private System.DateTime _BillDate;

		/// <summary>
		/// Declared CanBeNull = false in its mapping, so a null here conflicts with the NOT NULL
		/// column.
		/// </summary>
		private string _BillCode;
		
		private string _KTypeID;
		
		private string _ETypeID;
		
		private string _Comment;

        /// <summary>
        /// Nullable ints mirror Int columns that allow NULL.
        /// </summary>
        private Nullable<int> _ifWX;
        private Nullable<int> _SerialCheck;
        private System.DateTime _StockQtyEndDate;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create instances while reading
        /// query results.
        /// </summary>
        public StockCheckIndex()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockCheckID", DbType="Int NOT NULL")]
		public int StockCheckID
		{
			get
			{
				return this._StockCheckID;
			}
			set
			{
				// Assigning the current value is a no-op; otherwise the field is overwritten.
				if ((this._StockCheckID != value))
				{
					this._StockCheckID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pass", DbType="Bit")]
		public System.Nullable<bool> Pass
		{
			get
			{
				return this._Pass;
			}
			set
			{
				// Lifted comparison: changing null to false counts as a difference and is stored.
				if ((this._Pass != value))
				{
					this._Pass = value;
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillDate", DbType = "DateTime NOT NULL")]
        public System.DateTime BillDate
        {
            get
            {
                return this._BillDate;
            }
            set
            {
                if ((this._BillDate != value))
                {
                    this._BillDate = value;
                }
            }
        }

        /// <summary>
        /// The database rejects text longer than 200 characters when changes are submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillCode", DbType = "VarChar(200) NOT NULL", CanBeNull = false)]
        public string BillCode
        {
            get
            {
                return this._BillCode;
            }
            set
            {
                // String inequality compares content, so an equal but separate string instance is
                // not reassigned.
                if ((this._BillCode != value))
                {
                    this._BillCode = value;
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTypeID", DbType="VarChar(50)")]
		public string KTypeID
		{
			get
			{
				return this._KTypeID;
			}
			set
			{
				if ((this._KTypeID != value))
				{
					this._KTypeID = value;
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
				if ((this._ETypeID != value))
				{
					this._ETypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(256)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ifWX", DbType = "Int")]
        public System.Nullable<int> ifWX
        {
            get
            {
                return this._ifWX;
            }
            set
            {
                if ((this._ifWX != value))
                {
                    this._ifWX = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SerialCheck", DbType = "Int")]
        public System.Nullable<int> SerialCheck
        {
            get
            {
                return this._SerialCheck;
            }
            set
            {
                if ((this._SerialCheck != value))
                {
                    this._SerialCheck = value;
                }
            }
        }

        /// <summary>
        /// Same rule as BillDate: NOT NULL DateTime, so it needs a real date before insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StockQtyEndDate", DbType = "DateTime NOT NULL")]
        public System.DateTime StockQtyEndDate
        {
            get
            {
                return this._StockQtyEndDate;
            }
            set
            {
                if ((this._StockQtyEndDate != value))
                {
                    this._StockQtyEndDate = value;
                }
            }
        }

	}
}
