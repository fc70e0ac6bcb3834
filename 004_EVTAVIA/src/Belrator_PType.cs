/*
 * Gives LINQ to SQL a typed shape for dbo.Belrator_PType rows. Each column has a private field,
 * named in the Storage argument of its ColumnAttribute, and a public property over that field.
 * When a DataContext reads rows, it calls the parameterless constructor and then fills those
 * fields directly, so the property setters run only when application code assigns values. No
 * ColumnAttribute gives a Name, so each column name is taken from its property name. None sets
 * CanBeNull to false, so every column is treated as nullable. No state is shared between instances
 * and no call order is required.
 */
namespace EVTAVIA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;

    /// <summary>
    /// Maps one row of dbo.Belrator_PType to plain fields. No member is marked IsPrimaryKey and the
    /// class raises no change events, so a DataContext can read these rows but cannot track, update
    /// or delete them as entities.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Belrator_PType")]
    public class Belrator_PType
    {
        /// <summary>
        /// Backing fields hold the column values. Each field name must match the Storage string in
        /// its column attribute exactly, since the mapping finds the field by that string; renaming
        /// a field without editing the attribute breaks the link.
        /// </summary>
        private string _STypeID_;
        private string _TypeID_;
        private string _ParID;
        private string _Leveal;
        private string _Sonnum;
        private string _Soncount;
        private string _UserCode;
        private string _FullName;
        private string _BarCode;
        private string _Standard;
        private string _Type;
        private string _Area;
        private string _NamePy;
        private string _Unit1;
        private string _ColorIdList;
        private string _SizeIdList;
        /// <summary>
        /// Nullable so that a SQL NULL in UseLifeDay reads back as null rather than 0; the string
        /// fields here hold null for NULL in the same way.
        /// </summary>
        private System.Nullable<decimal> _UseLifeDay;
        private string _PerMitNo;
        private string _Comment;
        private string _Address;
        private string _Tel;
        /// <summary>
        /// Thirteen fields, obligate and obligate1 to obligate12, all backing VarChar(500) columns
        /// with the same get and set shape.
        /// </summary>
        private string _obligate;
        private string _obligate1;
        private string _obligate2;
        private string _obligate3;
        private string _obligate4;
        private string _obligate5;
        private string _obligate6;
        private string _obligate7;
        private string _obligate8;
        private string _obligate9;
        private string _obligate10;
        private string _obligate11;
        private string _obligate12;
        /// <summary>
        /// Nullable int for the Int column RowIndex; a new instance holds null here until a row is
        /// read or a value is assigned.
        /// </summary>
        private System.Nullable<int> _RowIndex;
        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create one instance per row before
        /// filling its fields. It sets nothing, so a fresh object has every string and nullable
        /// field null.
        /// </summary>
        public Belrator_PType()
        {
        }

        /// <summary>
        /// With no Name argument the column is STypeID_, the property name with its trailing
        /// underscore; renaming the property changes the column that queries target. VarChar(100)
        /// holds non-Unicode text up to length 100.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STypeID_", DbType = "VarChar(100)")]
        public string STypeID_
        {
            get
            {
                // Returns whatever the field holds, null included, with no trimming or conversion.
                return this._STypeID_;
            }
            set
            {
                // String != compares by ordinal value, so assigning the same text skips the store,
                // while assigning "a" over "A" replaces it. No change event is raised in either
                // branch, so the check only avoids a redundant write; the same pattern repeats in
                // every setter of this file.
                if ((this._STypeID_ != value))
                {
                    this._STypeID_ = value;
                }
            }
        }

        /// <summary>
        /// TypeID_ is NVarChar(500), Unicode and five times the length of STypeID_, so a TypeID_
        /// value may not fit in STypeID_ or in other VarChar id columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TypeID_", DbType = "NVarChar(500)")]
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
        /// ParID allows up to 600 Unicode characters, more than TypeID_'s 500.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParID", DbType = "NVarChar(600)")]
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

        /// <summary>
        /// Leveal is text of up to 10 characters, not a number, so ordering by it in a query sorts
        /// as strings: "10" comes before "9".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Leveal", DbType = "NVarChar(10)")]
        public string Leveal
        {
            get
            {
                return this._Leveal;
            }
            set
            {
                if ((this._Leveal != value))
                {
                    this._Leveal = value;
                }
            }
        }

        /// <summary>
        /// Sonnum, like Soncount below, is NVarChar(10) text; any arithmetic on it needs parsing by
        /// the caller, and null must be handled since the column can be NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Sonnum", DbType = "NVarChar(10)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Soncount", DbType = "NVarChar(10)")]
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

        /// <summary>
        /// UserCode's NVarChar(2000) matches ColorIdList and SizeIdList; only Address and Tel are
        /// wider in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserCode", DbType = "NVarChar(2000)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FullName", DbType = "NVarChar(600)")]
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

        /// <summary>
        /// BarCode, like FullName and Standard, is NVarChar(600) free text; the class does no
        /// format or length check when a value is assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BarCode", DbType = "NVarChar(600)")]
        public string BarCode
        {
            get
            {
                return this._BarCode;
            }
            set
            {
                if ((this._BarCode != value))
                {
                    this._BarCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Standard", DbType = "NVarChar(600)")]
        public string Standard
        {
            get
            {
                return this._Standard;
            }
            set
            {
                if ((this._Standard != value))
                {
                    this._Standard = value;
                }
            }
        }

        /// <summary>
        /// Because the property is named Type, the bare name Type inside this class means this
        /// string property; code added here that needs System.Type must write it fully qualified,
        /// even though System is imported.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Type", DbType = "NVarChar(60)")]
        public string Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                if ((this._Type != value))
                {
                    this._Type = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Area", DbType = "NVarChar(60)")]
        public string Area
        {
            get
            {
                return this._Area;
            }
            set
            {
                if ((this._Area != value))
                {
                    this._Area = value;
                }
            }
        }

        /// <summary>
        /// NamePy, Type, Area and Unit1 share NVarChar(60), the narrowest width apart from the
        /// three NVarChar(10) columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NamePy", DbType = "NVarChar(60)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Unit1", DbType = "NVarChar(60)")]
        public string Unit1
        {
            get
            {
                return this._Unit1;
            }
            set
            {
                if ((this._Unit1 != value))
                {
                    this._Unit1 = value;
                }
            }
        }

        /// <summary>
        /// The mapping stores the whole value as one string of up to 2000 Unicode characters and
        /// does no splitting or validation; SizeIdList below is mapped the same way.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ColorIdList", DbType = "NVarChar(2000)")]
        public string ColorIdList
        {
            get
            {
                return this._ColorIdList;
            }
            set
            {
                if ((this._ColorIdList != value))
                {
                    this._ColorIdList = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SizeIdList", DbType = "NVarChar(2000)")]
        public string SizeIdList
        {
            get
            {
                return this._SizeIdList;
            }
            set
            {
                if ((this._SizeIdList != value))
                {
                    this._SizeIdList = value;
                }
            }
        }

        /// <summary>
        /// Decimal(6,0) holds whole numbers from -999999 to 999999: 365 fits, while 1000000 exceeds
        /// the column's precision. The C# decimal type accepts both, so the property itself does
        /// not enforce this limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UseLifeDay", DbType = "Decimal(6,0)")]
        public System.Nullable<decimal> UseLifeDay
        {
            get
            {
                return this._UseLifeDay;
            }
            set
            {
                // Lifted comparison on decimal?: null against null counts as equal and skips the
                // store, while null against 0 differs, so assigning 0 over null stores 0.
                if ((this._UseLifeDay != value))
                {
                    this._UseLifeDay = value;
                }
            }
        }

        /// <summary>
        /// PerMitNo allows 200 Unicode characters and Comment allows 300; both can be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PerMitNo", DbType = "NVarChar(200)")]
        public string PerMitNo
        {
            get
            {
                return this._PerMitNo;
            }
            set
            {
                if ((this._PerMitNo != value))
                {
                    this._PerMitNo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "NVarChar(300)")]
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
        /// Address and Tel are the widest columns here, at NVarChar(3000).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Address", DbType = "NVarChar(3000)")]
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                if ((this._Address != value))
                {
                    this._Address = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Tel", DbType = "NVarChar(3000)")]
        public string Tel
        {
            get
            {
                return this._Tel;
            }
            set
            {
                if ((this._Tel != value))
                {
                    this._Tel = value;
                }
            }
        }

        /// <summary>
        /// obligate and its twelve numbered siblings are VarChar(500), non-Unicode unlike most text
        /// columns in this class, so characters outside the database code page may not survive a
        /// round trip.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obligate", DbType = "VarChar(500)")]
        public string obligate
        {
            get
            {
                return this._obligate;
            }
            set
            {
                if ((this._obligate != value))
                {
                    this._obligate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obligate1", DbType = "VarChar(500)")]
        public string obligate1
        {
            get
            {
                return this._obligate1;
            }
            set
            {
                if ((this._obligate1 != value))
                {
                    this._obligate1 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obligate2", DbType = "VarChar(500)")]
        public string obligate2
        {
            get
            {
                return this._obligate2;
            }
            set
            {
                if ((this._obligate2 != value))
                {
                    this._obligate2 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obligate3", DbType = "VarChar(500)")]
        public string obligate3
        {
            get
            {
                return this._obligate3;
            }
            set
            {
                if ((this._obligate3 != value))
                {
                    this._obligate3 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obligate4", DbType = "VarChar(500)")]
        public string obligate4
        {
            get
            {
                return this._obligate4;
            }
            set
            {
                if ((this._obligate4 != value))
                {
                    this._obligate4 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obligate5", DbType = "VarChar(500)")]
        public string obligate5
        {
            get
            {
                return this._obligate5;
            }
            set
            {
                if ((this._obligate5 != value))
                {
                    this._obligate5 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obligate6", DbType = "VarChar(500)")]
        public string obligate6
        {
            get
            {
                return this._obligate6;
            }
            set
            {
                if ((this._obligate6 != value))
                {
                    this._obligate6 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obligate7", DbType = "VarChar(500)")]
        public string obligate7
        {
            get
            {
                return this._obligate7;
            }
            set
            {
                if ((this._obligate7 != value))
                {
                    this._obligate7 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obligate8", DbType = "VarChar(500)")]
        public string obligate8
        {
            get
            {
                return this._obligate8;
            }
            set
            {
                if ((this._obligate8 != value))
                {
                    this._obligate8 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obligate9", DbType = "VarChar(500)")]
        public string obligate9
        {
            get
            {
                return this._obligate9;
            }
            set
            {
                if ((this._obligate9 != value))
                {
                    this._obligate9 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obligate10", DbType = "VarChar(500)")]
        public string obligate10
        {
            get
            {
                return this._obligate10;
            }
            set
            {
                if ((this._obligate10 != value))
                {
                    this._obligate10 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obligate11", DbType = "VarChar(500)")]
        public string obligate11
        {
            get
            {
                return this._obligate11;
            }
            set
            {
                if ((this._obligate11 != value))
                {
                    this._obligate11 = value;
                }
            }
        }

        /// <summary>
        /// obligate12 is the last of the thirteen obligate columns; adding another needs a new
        /// field, a property and a ColumnAttribute whose Storage names that field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_obligate12", DbType = "VarChar(500)")]
        public string obligate12
        {
            get
            {
                return this._obligate12;
            }
            set
            {
                if ((this._obligate12 != value))
                {
                    this._obligate12 = value;
                }
            }
        }

        /// <summary>
        /// RowIndex maps an Int column to int?, so values range over Int32 and a NULL reads back as
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RowIndex", DbType = "Int")]
        public System.Nullable<int> RowIndex
        {
            get
            {
                return this._RowIndex;
            }
            set
            {
                // As with UseLifeDay, null and a number are unequal here, so switching between
                // null and 0 always stores the new value.
                if ((this._RowIndex != value))
                {
                    this._RowIndex = value;
                }
            }
        }
    }

}
