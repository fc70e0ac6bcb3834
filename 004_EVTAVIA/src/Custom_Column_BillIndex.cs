/*
 * Maps dbo.Custom_Column_BillIndex rows for LINQ to SQL. Each row pairs a BillType with a
 * CustomColumnId and carries a Label and two Int settings. No association attribute is declared,
 * so relating CustomColumnId to other tables takes an explicit join in queries. With no primary
 * key mapped, these rows can be read but changes to them cannot be submitted.
 */
using System;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Custom_Column_BillIndex")]
    public class Custom_Column_BillIndex
    {

        private System.Nullable<int> _BillType;

        private System.Nullable<int> _CustomColumnId;

        private string _Label;

        private System.Nullable<int> _IsVisible;

        private System.Nullable<int> _IsRequired;
        public Custom_Column_BillIndex()
        {

        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillType", DbType = "Int")]
        public System.Nullable<int> BillType
        {
            get
            {
                return this._BillType;
            }
            set
            {
                if ((this._BillType != value))
                {

                    this._BillType = value;
                }
            }
        }


        /// <summary>
        /// CustomColumnId is a nullable Int, so a row without a column id loads as null. Code that
        /// reads .Value must check HasValue first, or it gets an InvalidOperationException.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustomColumnId", DbType = "Int")]
        public System.Nullable<int> CustomColumnId
        {
            get
            {
                return this._CustomColumnId;
            }
            set
            {
                if ((this._CustomColumnId != value))
                {
                    this._CustomColumnId = value;
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Label", DbType = "VarChar(200)")]
        public string Label
        {
            get
            {
                return this._Label;
            }
            set
            {
                if ((this._Label != value))
                {
                    this._Label = value;
                }
            }
        }


        /// <summary>
        /// IsVisible and IsRequired are Int columns, not bit, so each can hold any integer or NULL.
        /// This class does not restrict either one to a flag value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsVisible", DbType = "Int")]
        public System.Nullable<int> IsVisible
        {
            get
            {
                return this._IsVisible;
            }
            set
            {
                if ((this._IsVisible != value))
                {
                    this._IsVisible = value;
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsRequired", DbType = "Int")]
        public System.Nullable<int> IsRequired
        {
            get
            {
                return this._IsRequired;
            }
            set
            {
                if ((this._IsRequired != value))
                {
                    this._IsRequired = value;
                }
            }
        }
    }
}
