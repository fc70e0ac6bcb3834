/*
 * Holds one row of dbo.GoodsUnicom_DrugCorpLink for LINQ to SQL: a BTypeID and a CorpID in
 * NVarChar columns, with no rowversion. No column sets UpdateCheck, so each uses the default
 * UpdateCheck.Always, and an UPDATE or DELETE matches on the loaded values of every column.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[Table(Name="dbo.GoodsUnicom_DrugCorpLink")]
    public class GoodsUnicom_DrugCorpLink
    {
        private int _Num;

        private string _BTypeID;

        private string _CorpID;

        private System.Nullable<int> _Deleted;

        private string _Say;

        private string _Comment;

        public GoodsUnicom_DrugCorpLink()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_Num", DbType = "Int NOT NULL IDENTITY")]
        public int Num
        {
            get
            {
                return this._Num;
            }
			set
			{
				if ((this._Num != value))
				{
					this._Num = value;
				}
			}
        }

        /// <summary>
        /// BTypeID and CorpID are nullable. Where a loaded value was null, the UpdateCheck.Always
        /// concurrency check compares that column with IS NULL rather than with an equality test.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BTypeID", DbType = "NVarChar(100)")]
        public string BTypeID
        {
            get
            {
                return this._BTypeID;
            }
			set
			{
				if ((this._BTypeID != value))
				{
					this._BTypeID = value;
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CorpID", DbType = "NVarChar(100)")]
        public string CorpID
        {
            get
            {
                return this._CorpID;
            }
			set
			{
				if ((this._CorpID != value))
				{
					this._CorpID = value;
				}
			}
        }

        /// <summary>
        /// A null Deleted differs from 0 both in the setter's lifted comparison and in SQL, where a
        /// filter on a number skips rows that hold NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Deleted", DbType = "Int")]
        public System.Nullable<int> Deleted
        {
            get
            {
                return this._Deleted;
            }
			set
			{
				if ((this._Deleted != value))
				{
					this._Deleted = value;
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Say", DbType = "NVarChar(200)")]
        public string Say
        {
            get
            {
                return this._Say;
            }
			set
			{
				if ((this._Say != value))
				{
					this._Say = value;
				}
			}
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "NVarChar(200)")]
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
