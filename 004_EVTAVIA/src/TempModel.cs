/*
 * Maps rows of two SQL Server tables, dbo.gp_FactPtypeSerial and dbo.gp_iniFactPtypeSerial, onto
 * plain objects for LINQ to SQL. The two classes declare the same twenty columns with the same
 * database types; the only differences are the table each maps to and the spelling and position of
 * the flag property (iniFlag at the end of one, IniFlag after ETypeID in the other). Each column
 * attribute names a private backing field through Storage, so LINQ to SQL reads and writes that
 * field directly when it loads a row, not the property. The classes hold no shared state and need
 * no particular order of calls.
 */
using Newtonsoft.Json;
using System;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    /// No Column attribute sets a Name, so each column name defaults to its property name. No
    /// column is marked IsPrimaryKey, so LINQ to SQL can query this type but cannot insert, update
    /// or delete rows through it with SubmitChanges.
    /// </summary>
    [Table(Name = "dbo.gp_FactPtypeSerial")]
    public class gp_FactPtypeSerial
    {

        private string _Serial;

        private string _KtypeID;

        private string _PtypeID;

        /// <summary>
        /// Filled only by LINQ to SQL through the Storage mapping, because the InKtypeTime property
        /// has no setter; in a newly constructed object it stays null.
        /// </summary>
        private System.Nullable<System.DateTime> _InKtypeTime;

        private System.Nullable<System.DateTime> _OutKtypeTime;

        /// <summary>
        /// Non-nullable to match the Int NOT NULL column; a new object starts at 0 until a row is
        /// loaded or State is set.
        /// </summary>
        private int _State;

        /// <summary>
        /// Starts as false in a new object, matching the Bit NOT NULL column that allows no null.
        /// </summary>
        private bool _Flag;

        /// <summary>
        /// Backs a VarChar(1) column, so any value with more than one character does not fit the
        /// column.
        /// </summary>
        private string _CommissionState;

        private string _ETypeID;

        private System.Nullable<int> _GoodsOrder;

        private string _GoodsNumber;

        private string _STypeId;

        private string _Comment1;

        private System.Nullable<int> _ItemID;

        private System.Nullable<bool> _IsCombined;

        private System.Nullable<int> _CargoID;

        /// <summary>
        /// These three fields have no access modifier, so C# makes them private like the others;
        /// they differ only in style.
        /// </summary>
        string _ProduceDate;
        string _ValidDate;
        /// <summary>
        /// Read and written by LINQ to SQL through the Storage name "_iniFlag", so renaming this
        /// field without changing that attribute string breaks the mapping.
        /// </summary>
        System.Nullable<int> _iniFlag;
        private System.Nullable<int> _LendState;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create an object for each row it
        /// materialises; the fields then keep their defaults until the column values are stored.
        /// </summary>
        public gp_FactPtypeSerial()
        {
        }

        /// <summary>
        /// Serial, KtypeID and PtypeID are all VarChar(50), so any value longer than 50 characters
        /// does not fit its column.
        /// </summary>
        [Column(Storage = "_Serial", DbType = "VarChar(50)")]
        public string Serial
        {
            get
            {
                return this._Serial;
            }
            set
            {
                // Strings are compared by value, so setting an equal string leaves the stored
                // reference unchanged; setting null over a value, or a value over null, counts as
                // a change.
                if ((this._Serial != value))
                {
                    this._Serial = value;
                }
            }
        }

        [Column(Storage = "_KtypeID", DbType = "VarChar(50)")]
        public string KtypeID
        {
            get
            {
                return this._KtypeID;
            }
            set
            {
                if ((this._KtypeID != value))
                {
                    this._KtypeID = value;
                }
            }
        }

        [Column(Storage = "_PtypeID", DbType = "VarChar(50)")]
        public string PtypeID
        {
            get
            {
                return this._PtypeID;
            }
            set
            {
                if ((this._PtypeID != value))
                {
                    this._PtypeID = value;
                }
            }
        }

        /// <summary>
        /// Getter only: code cannot assign this time, but query results still fill it because the
        /// Storage attribute points LINQ to SQL at _InKtypeTime.
        /// </summary>
        [Column(Storage = "_InKtypeTime", DbType = "DateTime")]
        public System.Nullable<System.DateTime> InKtypeTime
        {
            get
            {
                return this._InKtypeTime;
            }
        }

        /// <summary>
        /// Read-only in the same way as InKtypeTime; the value comes only from the _OutKtypeTime
        /// field that LINQ to SQL fills.
        /// </summary>
        [Column(Storage = "_OutKtypeTime", DbType = "DateTime")]
        public System.Nullable<System.DateTime> OutKtypeTime
        {
            get
            {
                return this._OutKtypeTime;
            }

        }

        /// <summary>
        /// Maps an Int NOT NULL column to a plain int, so the class cannot hold a null State and 0
        /// is the default.
        /// </summary>
        [Column(Storage = "_State", DbType = "Int NOT NULL")]
        public int State
        {
            get
            {
                return this._State;
            }
            set
            {
                if ((this._State != value))
                {
                    this._State = value;
                }
            }
        }

        /// <summary>
        /// Maps a Bit NOT NULL column to a plain bool, so false is the default and a null cannot be
        /// held.
        /// </summary>
        [Column(Storage = "_Flag", DbType = "Bit NOT NULL")]
        public bool Flag
        {
            get
            {
                return this._Flag;
            }
            set
            {
                if ((this._Flag != value))
                {
                    this._Flag = value;
                }
            }
        }

        /// <summary>
        /// Expected to hold at most one character because of the VarChar(1) column type.
        /// </summary>
        [Column(Storage = "_CommissionState", DbType = "VarChar(1)")]
        public string CommissionState
        {
            get
            {
                return this._CommissionState;
            }
            set
            {
                if ((this._CommissionState != value))
                {
                    this._CommissionState = value;
                }
            }
        }

        [Column(Storage = "_ETypeID", DbType = "VarChar(50)")]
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

        /// <summary>
        /// Nullable because the Int column allows NULL; null here means no value, which is
        /// different from 0.
        /// </summary>
        [Column(Storage = "_GoodsOrder", DbType = "Int")]
        public System.Nullable<int> GoodsOrder
        {
            get
            {
                return this._GoodsOrder;
            }
            set
            {
                // Lifted comparison on Nullable<int>: going from null to 0 gives null != 0, which
                // is true, so 0 is stored; setting 5 when 5 is already held gives false and
                // nothing is written.
                if ((this._GoodsOrder != value))
                {
                    this._GoodsOrder = value;
                }
            }
        }

        /// <summary>
        /// Has a wider limit than the ID columns: up to 100 characters.
        /// </summary>
        [Column(Storage = "_GoodsNumber", DbType = "VarChar(100)")]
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

        [Column(Storage = "_STypeId", DbType = "VarChar(50)")]
        public string STypeId
        {
            get
            {
                return this._STypeId;
            }
            set
            {
                if ((this._STypeId != value))
                {
                    this._STypeId = value;
                }
            }
        }

        /// <summary>
        /// Free-text column limited to 256 characters by its VarChar(256) type.
        /// </summary>
        [Column(Storage = "_Comment1", DbType = "VarChar(256)")]
        public string Comment1
        {
            get
            {
                return this._Comment1;
            }
            set
            {
                if ((this._Comment1 != value))
                {
                    this._Comment1 = value;
                }
            }
        }

        [Column(Storage = "_ItemID", DbType = "Int")]
        public System.Nullable<int> ItemID
        {
            get
            {
                return this._ItemID;
            }
            set
            {
                if ((this._ItemID != value))
                {
                    this._ItemID = value;
                }
            }
        }

        /// <summary>
        /// Three states: true, false or null, the last for a NULL in the Bit column; the setter's
        /// comparison treats null and false as different.
        /// </summary>
        [Column(Storage = "_IsCombined", DbType = "Bit")]
        public System.Nullable<bool> IsCombined
        {
            get
            {
                return this._IsCombined;
            }
            set
            {
                if ((this._IsCombined != value))
                {
                    this._IsCombined = value;
                }
            }
        }

        [Column(Storage = "_CargoID", DbType = "Int")]
        public System.Nullable<int> CargoID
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
        /// <summary>
        /// Kept as VarChar(50) text, not DateTime, so the value is stored as given and any parsing
        /// into a date is left to the caller.
        /// </summary>
        [Column(Storage = "_ProduceDate", DbType = "VarChar(50)")]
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
                    _ProduceDate = value;
                }
            }
        }
        /// <summary>
        /// Text like ProduceDate; nothing here checks that it holds a valid date.
        /// </summary>
        [Column(Storage = "_ValidDate", DbType = "VarChar(50)")]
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
                    _ValidDate = value;
                }
            }
        }
        /// <summary>
        /// Column name defaults to "iniFlag" from this property name, unlike the IniFlag property
        /// in gp_iniFactPtypeSerial.
        /// </summary>
        [Column(Storage = "_iniFlag", DbType = "Int")]
        public System.Nullable<int> iniFlag
        {
            get
            {
                return this._iniFlag;
            }
            set
            {
                if ((this._iniFlag != value))
                {
                    _iniFlag = value;
                }
            }
        }
        /// <summary>
        /// Nullable Int column; as with the other nullable setters, null and 0 are different values
        /// here.
        /// </summary>
        [Column(Storage = "_LendState", DbType = "Int")]
        public System.Nullable<int> LendState
        {
            get
            {
                return this._LendState;
            }
            set
            {
                if ((this._LendState != value))
                {
                    _LendState = value;
                }
            }
        }
    }
    /// <summary>
    /// Same column set and database types as gp_FactPtypeSerial but mapped to
    /// dbo.gp_iniFactPtypeSerial; as there, no primary key is declared, so SubmitChanges cannot
    /// change rows of this type.
    /// </summary>
    [Table(Name = "dbo.gp_iniFactPtypeSerial")]
    public class gp_iniFactPtypeSerial
    {

        private string _Serial;

        private string _KtypeID;

        private string _PtypeID;

        private System.Nullable<System.DateTime> _InKtypeTime;

        private System.Nullable<System.DateTime> _OutKtypeTime;

        private int _State;

        private bool _Flag;

        private string _CommissionState;

        private string _ETypeID;

        private System.Nullable<int> _IniFlag;

        private System.Nullable<int> _GoodsOrder;

        private string _GoodsNumber;

        private string _STypeId;

        private string _Comment1;

        private System.Nullable<int> _ItemID;

        private System.Nullable<bool> _IsCombined;

        private System.Nullable<int> _CargoID;
        string _ProduceDate;
        string _ValidDate;
        private System.Nullable<int> _LendState;
        /// <summary>
        /// Parameterless constructor that LINQ to SQL uses to create each row object before filling
        /// the mapped fields.
        /// </summary>
        public gp_iniFactPtypeSerial()
        {
        }

        [Column(Storage = "_Serial", DbType = "VarChar(50)")]
        public string Serial
        {
            get
            {
                return this._Serial;
            }
            set
            {
                if ((this._Serial != value))
                {
                    this._Serial = value;
                }
            }
        }

        [Column(Storage = "_KtypeID", DbType = "VarChar(50)")]
        public string KtypeID
        {
            get
            {
                return this._KtypeID;
            }
            set
            {
                if ((this._KtypeID != value))
                {
                    this._KtypeID = value;
                }
            }
        }

        [Column(Storage = "_PtypeID", DbType = "VarChar(50)")]
        public string PtypeID
        {
            get
            {
                return this._PtypeID;
            }
            set
            {
                if ((this._PtypeID != value))
                {
                    this._PtypeID = value;
                }
            }
        }

        /// <summary>
        /// Getter only, as in gp_FactPtypeSerial; the value comes only from LINQ to SQL writing
        /// _InKtypeTime through the Storage mapping.
        /// </summary>
        [Column(Storage = "_InKtypeTime", DbType = "DateTime")]
        public System.Nullable<System.DateTime> InKtypeTime
        {
            get
            {
                return this._InKtypeTime;
            }
        }

        /// <summary>
        /// Read-only like InKtypeTime; a new object reports null until a row is loaded.
        /// </summary>
        [Column(Storage = "_OutKtypeTime", DbType = "DateTime")]
        public System.Nullable<System.DateTime> OutKtypeTime
        {
            get
            {
                return this._OutKtypeTime;
            }
        }

        [Column(Storage = "_State", DbType = "Int NOT NULL")]
        public int State
        {
            get
            {
                return this._State;
            }
            set
            {
                if ((this._State != value))
                {
                    this._State = value;
                }
            }
        }

        [Column(Storage = "_Flag", DbType = "Bit NOT NULL")]
        public bool Flag
        {
            get
            {
                return this._Flag;
            }
            set
            {
                if ((this._Flag != value))
                {
                    this._Flag = value;
                }
            }
        }

        [Column(Storage = "_CommissionState", DbType = "VarChar(1)")]
        public string CommissionState
        {
            get
            {
                return this._CommissionState;
            }
            set
            {
                if ((this._CommissionState != value))
                {
                    this._CommissionState = value;
                }
            }
        }

        [Column(Storage = "_ETypeID", DbType = "VarChar(50)")]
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

        /// <summary>
        /// Column name defaults to "IniFlag" here, unlike "iniFlag" in gp_FactPtypeSerial.
        /// </summary>
        [Column(Storage = "_IniFlag", DbType = "Int")]
        public System.Nullable<int> IniFlag
        {
            get
            {
                return this._IniFlag;
            }
            set
            {
                if ((this._IniFlag != value))
                {
                    this._IniFlag = value;
                }
            }
        }

        [Column(Storage = "_GoodsOrder", DbType = "Int")]
        public System.Nullable<int> GoodsOrder
        {
            get
            {
                return this._GoodsOrder;
            }
            set
            {
                if ((this._GoodsOrder != value))
                {
                    this._GoodsOrder = value;
                }
            }
        }

        [Column(Storage = "_GoodsNumber", DbType = "VarChar(100)")]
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

        [Column(Storage = "_STypeId", DbType = "VarChar(50)")]
        public string STypeId
        {
            get
            {
                return this._STypeId;
            }
            set
            {
                if ((this._STypeId != value))
                {
                    this._STypeId = value;
                }
            }
        }

        [Column(Storage = "_Comment1", DbType = "VarChar(256)")]
        public string Comment1
        {
            get
            {
                return this._Comment1;
            }
            set
            {
                if ((this._Comment1 != value))
                {
                    this._Comment1 = value;
                }
            }
        }

        [Column(Storage = "_ItemID", DbType = "Int")]
        public System.Nullable<int> ItemID
        {
            get
            {
                return this._ItemID;
            }
            set
            {
                if ((this._ItemID != value))
                {
                    this._ItemID = value;
                }
            }
        }

        [Column(Storage = "_IsCombined", DbType = "Bit")]
        public System.Nullable<bool> IsCombined
        {
            get
            {
                return this._IsCombined;
            }
            set
            {
                if ((this._IsCombined != value))
                {
                    this._IsCombined = value;
                }
            }
        }

        [Column(Storage = "_CargoID", DbType = "Int")]
        public System.Nullable<int> CargoID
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
        /// <summary>
        /// Stored as VarChar(50) text rather than a date, the same as ProduceDate in
        /// gp_FactPtypeSerial.
        /// </summary>
        [Column(Storage = "_ProduceDate", DbType = "VarChar(50)")]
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
                    _ProduceDate = value;
                }
            }
        }
        [Column(Storage = "_ValidDate", DbType = "VarChar(50)")]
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
                    _ValidDate = value;
                }
            }
        }
        /// <summary>
        /// Nullable Int column; the setter stores a new value only when it differs, with null and 0
        /// counting as different.
        /// </summary>
        [Column(Storage = "_LendState", DbType = "Int")]
        public System.Nullable<int> LendState
        {
            get
            {
                return this._LendState;
            }
            set
            {
                if ((this._LendState != value))
                {
                    _LendState = value;
                }
            }
        }
    }
}
