/*
 * Represents one row of dbo.Belrator_IndustryType: an identity Nub and three VarChar columns
 * (TypeName, deleted and isstop). The row is loaded and inserted through a LINQ to SQL DataContext
 * that writes into the private fields named by Storage.
 */
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// Maps dbo.Belrator_IndustryType. No IsPrimaryKey column, so rows can be inserted and read but
	/// not updated or deleted through change tracking.
	/// </summary>
	[Table(Name="dbo.Belrator_IndustryType")]
    /// <summary>
	/// 产品行业类别设定
	/// </summary>
	public class Belrator_IndustryType
    {


        private int _Nub;

        private string _TypeName;

        private string _deleted;

        private string _isstop;

        public Belrator_IndustryType()
        {
		}


		/// <summary>
		/// The identity column here is named Nub, not Num as in the other tables. It is left out of
		/// inserts and refreshed after each insert or update.
		/// </summary>
		[Column(IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_Nub", DbType = "Int NOT NULL IDENTITY")]
        public int Nub
        {
            get { return this._Nub; }
            set
            {
                if ((this._Nub != value))
                {
                    this._Nub = value;
                }
            }
		}


        [Column(Storage = "_TypeName", DbType = "VarChar(1000)")]
        public string TypeName
        {
            get { return this._TypeName; }
            set
            {
                if((this._TypeName != value))
                {
                    this._TypeName = value;
                }
            }
		}


        /// <summary>
        /// deleted and isstop are VarChar(500) here. That is wider than the NVarChar(150) columns
        /// of the same names in the other tables, and it is not Unicode.
        /// </summary>
        [Column(Storage = "_deleted", DbType = "VarChar(500)")]
        public string deleted
        {
            get { return this._deleted; }
            set
            {
                if((this._deleted != value))
                {
                    this._deleted = value;
                }
            }
		}


        [Column(Storage = "_isstop", DbType = "VarChar(500)")]
        public string isstop
        {
            get { return this._isstop; }
            set
            {
                if((this._isstop != value))
                {
                    this._isstop = value;
                }
            }
		}
    }
}
