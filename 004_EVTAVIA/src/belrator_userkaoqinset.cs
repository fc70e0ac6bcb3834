/*
 * Maps rows of dbo.belrator_userkaoqinset through LINQ to SQL, one object per row, with twelve
 * text columns and a database-generated Num. Every text column is a nullable VarChar(150), so the
 * times, the week setting, the range and the flag are all held as strings. Nothing here parses or
 * checks them, so callers must convert them. The class implements no change-notification
 * interface, so a DataContext finds edits by comparing each tracked object with the copy it took
 * on load.
 */
namespace EVTAVIA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [Table(Name="dbo.belrator_userkaoqinset")]
    public class belrator_userkaoqinset
    {
        /// <summary>
        /// LINQ to SQL reads and writes these fields directly because each Column names one in
        /// Storage, so loading a row bypasses the property setters.
        /// </summary>
        private int _Num;
        private string _KaoqinWeeks;
        private string _KaoqinEndTime;
        private string _KaoqinLAteTime;
        private string _KaoqinLAteTime2;
        private string _KaoqinoverTime;
        private string _KaoqinoverTime2;
        private string _Kaoqincompanyaddress;
        private string _Kaoqincompanylat;
        private string _Kaoqinrange;
        private string _ifPhoto;
        private string _xiwamaxtime;
        private string _KaoqinBeginTime;

        /// <summary>
        /// IsDbGenerated leaves the identity column out of INSERT statements, and AutoSync.Always
        /// copies the generated value back into _Num after each insert or update.
        /// </summary>
        [Column(AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, Storage="_Num")]
        public int Num
        {
            get
            {
                return this._Num;
            }
            // The equality check makes assigning the current value a no-op; with no change
            // notification, nothing else happens on assignment either way.
            set
            {
                if (this._Num != value)
                {
                    this._Num = value;
                }
            }
        }

        [Column(Storage="_KaoqinWeeks", DbType="VarChar(150)")]
        public string KaoqinWeeks
        {
            get
            {
                return this._KaoqinWeeks;
            }
            set
            {
                // String != compares by value and handles null on either side, so setting null
                // over null, or an equal string over itself, leaves the field untouched.
                if (this._KaoqinWeeks != value)
                {
                    this._KaoqinWeeks = value;
                }
            }
        }

        [Column(Storage="_KaoqinEndTime", DbType="VarChar(150)")]
        public string KaoqinEndTime
        {
            get
            {
                return this._KaoqinEndTime;
            }
            set
            {
                if (this._KaoqinEndTime != value)
                {
                    this._KaoqinEndTime = value;
                }
            }
        }

        [Column(Storage="_KaoqinLAteTime", DbType="VarChar(150)")]
        public string KaoqinLAteTime
        {
            get
            {
                return this._KaoqinLAteTime;
            }
            set
            {
                if (this._KaoqinLAteTime != value)
                {
                    this._KaoqinLAteTime = value;
                }
            }
        }

        /// <summary>
        /// KaoqinLAteTime2 and KaoqinoverTime2 are separate columns from their unnumbered
        /// counterparts; nothing in this class ties the pairs together or orders them.
        /// </summary>
        [Column(Storage="_KaoqinLAteTime2", DbType="VarChar(150)")]
        public string KaoqinLAteTime2
        {
            get
            {
                return this._KaoqinLAteTime2;
            }
            set
            {
                if (this._KaoqinLAteTime2 != value)
                {
                    this._KaoqinLAteTime2 = value;
                }
            }
        }

        [Column(Storage="_KaoqinoverTime", DbType="VarChar(150)")]
        public string KaoqinoverTime
        {
            get
            {
                return this._KaoqinoverTime;
            }
            set
            {
                if (this._KaoqinoverTime != value)
                {
                    this._KaoqinoverTime = value;
                }
            }
        }

        [Column(Storage="_KaoqinoverTime2", DbType="VarChar(150)")]
        public string KaoqinoverTime2
        {
            get
            {
                return this._KaoqinoverTime2;
            }
            set
            {
                if (this._KaoqinoverTime2 != value)
                {
                    this._KaoqinoverTime2 = value;
                }
            }
        }

        [Column(Storage="_Kaoqincompanyaddress", DbType="VarChar(150)")]
        public string Kaoqincompanyaddress
        {
            get
            {
                return this._Kaoqincompanyaddress;
            }
            set
            {
                if (this._Kaoqincompanyaddress != value)
                {
                    this._Kaoqincompanyaddress = value;
                }
            }
        }

        [Column(Storage="_Kaoqincompanylat", DbType="VarChar(150)")]
        public string Kaoqincompanylat
        {
            get
            {
                return this._Kaoqincompanylat;
            }
            set
            {
                if (this._Kaoqincompanylat != value)
                {
                    this._Kaoqincompanylat = value;
                }
            }
        }

        [Column(Storage="_Kaoqinrange", DbType="VarChar(150)")]
        public string Kaoqinrange
        {
            get
            {
                return this._Kaoqinrange;
            }
            set
            {
                if (this._Kaoqinrange != value)
                {
                    this._Kaoqinrange = value;
                }
            }
        }

        /// <summary>
        /// ifPhoto is a string like the rest, not a bool, so any text up to 150 characters is
        /// accepted, and callers decide which values count as set.
        /// </summary>
        [Column(Storage="_ifPhoto", DbType="VarChar(150)")]
        public string ifPhoto
        {
            get
            {
                return this._ifPhoto;
            }
            set
            {
                if (this._ifPhoto != value)
                {
                    this._ifPhoto = value;
                }
            }
        }

        /// <summary>
        /// This property has the same name and column type as xiwamaxtime in
        /// belrator_userkaoqindate, but the two classes share no code and nothing here copies one
        /// into the other.
        /// </summary>
        [Column(Storage="_xiwamaxtime", DbType="VarChar(150)")]
        public string xiwamaxtime
        {
            get
            {
                return this._xiwamaxtime;
            }
            set
            {
                if (this._xiwamaxtime != value)
                {
                    this._xiwamaxtime = value;
                }
            }
        }

        /// <summary>
        /// KaoqinBeginTime is declared last, but LINQ to SQL binds columns by name, so field order
        /// has no effect on which database column a property maps to.
        /// </summary>
        [Column(Storage="_KaoqinBeginTime", DbType="VarChar(150)")]
        public string KaoqinBeginTime
        {
            get
            {
                return this._KaoqinBeginTime;
            }
            set
            {
                if (this._KaoqinBeginTime != value)
                {
                    this._KaoqinBeginTime = value;
                }
            }
        }
    }
}
