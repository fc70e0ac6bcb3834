/*
 * Maps rows of dbo.CustomBillColumnsDefines for LINQ to SQL. It differs from
 * CustomBaseInforColumnsDefines only in keying rows by an Int BillType instead of a VarChar
 * BaseType. No member is marked as primary key, so LINQ to SQL treats the mapping as read-only for
 * inserts, updates and deletes.
 */
using System;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.CustomBillColumnsDefines")]
    public class CustomBillColumnsDefines
    {

        private System.Nullable<int> _BillType;

        private string _CustomerType;

        private System.Nullable<int> _CustomerOrder;

        private string _CustomerCaption;
        /// <summary>
        /// LINQ to SQL needs this constructor to create each object before it fills the fields from
        /// a row.
        /// </summary>
        public CustomBillColumnsDefines()
        {
       
        }


        /// <summary>
        /// BillType is a nullable Int, so a row with NULL loads as null rather than 0. A query
        /// filter BillType == 0 translates to SQL equality and does not match such rows.
        /// </summary>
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


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustomerType", DbType = "VarChar(50)")]
        public string CustomerType
        {
            get
            {
                return this._CustomerType;
            }
            set
            {
                if ((this._CustomerType != value))
                {
                    this._CustomerType = value;
                }
            }
        }


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustomerOrder", DbType = "Int")]
        public System.Nullable<int> CustomerOrder
        {
            get
            {
                return this._CustomerOrder;
            }
            set
            {
                if ((this._CustomerOrder != value))
                {
                    this._CustomerOrder = value;
                }
            }
        }


        /// <summary>
        /// VarChar(500) holds up to 500 bytes of caption. Nothing here trims the text or checks its
        /// length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustomerCaption", DbType = "VarChar(500)")]
        public string CustomerCaption
        {
            get
            {
                return this._CustomerCaption;
            }
            set
            {
                if ((this._CustomerCaption != value))
                {
                    this._CustomerCaption = value;
                }
            }
        }
    }
}
