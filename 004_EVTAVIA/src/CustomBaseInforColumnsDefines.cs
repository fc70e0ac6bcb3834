/*
 * Maps each row of the dbo.CustomBaseInforColumnsDefines table onto one object for LINQ to SQL,
 * with four nullable columns and no primary key. LINQ to SQL refuses inserts, updates and deletes
 * on a table mapping without a primary key, so these objects serve for reading rows. The
 * properties only hold values and run no other logic.
 */
using System;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.CustomBaseInforColumnsDefines")]
    public class CustomBaseInforColumnsDefines
    {

        private string _BaseType;
        private string _CustomerType;
        private System.Nullable<int> _CustomerOrder;
        private string _CustomerCaption;
        /// <summary>
        /// LINQ to SQL builds instances through this parameterless constructor when it reads rows,
        /// then fills the private fields named in each Storage setting.
        /// </summary>
        public CustomBaseInforColumnsDefines()
        {

        }

        /// <summary>
        /// Storage makes LINQ to SQL write _BaseType directly when loading, which skips this
        /// setter. VarChar(50) limits the stored value to 50 bytes in the database; the class
        /// itself does no length check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BaseType", DbType = "VarChar(50)")]
        public string BaseType
        {
            get
            {
                return this._BaseType;
            }
            set
            {
                if ((this._BaseType != value))
                {
                    this._BaseType = value;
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


        /// <summary>
        /// Int? lets a row with NULL in CustomerOrder load as null. The != test compares lifted
        /// values, so setting null over null changes nothing.
        /// </summary>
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
