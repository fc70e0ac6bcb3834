/*
 * Maps dbo.Custom_DisplayColumn_BillIndex rows for LINQ to SQL. Each row pairs a BillType with a
 * CustomDisColumnId and carries a Label, an IsVisible value and an OrderId. It has the same shape
 * as Custom_Column_BillIndex, but it carries OrderId where that type carries IsRequired. No member
 * is a primary key and no association is declared, so related rows are found by explicit joins in
 * queries.
 */
using System;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Custom_DisplayColumn_BillIndex")]
    public class Custom_DisplayColumn_BillIndex
    {

        private System.Nullable<int> _BillType;

        private System.Nullable<int> _CustomDisColumnId;

        private string _Label;

        private System.Nullable<int> _IsVisible;

        private System.Nullable<int> _OrderId;
        public Custom_DisplayColumn_BillIndex()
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
        /// CustomDisColumnId is an Int?, so a row without a display column id loads as null.
        /// Comparing null with a number in C# gives false rather than an error.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustomDisColumnId", DbType = "Int")]
        public System.Nullable<int> CustomDisColumnId
        {
            get
            {
                return this._CustomDisColumnId;
            }
            set
            {
                if ((this._CustomDisColumnId != value))
                {
                    this._CustomDisColumnId = value;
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

        /// <summary>
        /// OrderId is a plain nullable Int. When a LINQ to SQL query sorts by it in ascending
        /// order, the database decides where NULL rows go, and SQL Server puts them first.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrderId", DbType = "Int")]
        public System.Nullable<int> OrderId
        {
            get
            {
                return this._OrderId;
            }
            set
            {
                if ((this._OrderId != value))
                {
                    this._OrderId = value;
                }
            }
        }
    }
}
