/*
 * Holds one row of the Belrator_ERight table as four string columns (Etypeid, RightID, RState and
 * xiwamaxtime) for use with a LINQ to SQL DataContext. Each Column attribute names a private field
 * as Storage, so rows read from the database are written straight into the fields without running
 * the setters. The setters run only when application code assigns a value.
 */
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// Maps rows of dbo.Belrator_ERight. No column is marked IsPrimaryKey, so LINQ to SQL can read
	/// these rows but cannot update or delete them through a DataContext.
	/// </summary>
	[Table(Name="dbo.Belrator_ERight")]
    /// <summary>
	/// 权限
	/// </summary>
	public class Belrator_ERight
    {


        private string _Etypeid;

        private string _RightID;

        private string _RState;

        private string _xiwamaxtime;

        /// <summary>
        /// LINQ to SQL creates each entity through this parameterless constructor before filling
        /// its fields, so it has to stay.
        /// </summary>
        public Belrator_ERight()
        {
		}


        [Column(Storage = "_Etypeid", DbType = "NVarChar(150)")]
        public string Etypeid
        {
            get { return this._Etypeid; }
            set
            {
                // String != compares contents, so assigning an equal string leaves the field
                // alone. No change event is raised either way.
                if((this._Etypeid != value))
                {
                    this._Etypeid = value;
                }
            }
		}


        [Column(Storage = "_RightID", DbType = "NVarChar(150)")]
        public string RightID
        {
            get { return this._RightID; }
            set
            {
                if((this._RightID != value))
                {
                    this._RightID = value;
                }
            }
		}


        [Column(Storage = "_RState", DbType = "VarChar(100)")]
        public string RState
        {
            get { return this._RState; }
            set
            {
                if((this._RState != value))
                {
                    this._RState = value;
                }
            }
		}


        [Column(Storage = "_xiwamaxtime", DbType = "VarChar(100)")]
        public string xiwamaxtime
        {
            get { return this._xiwamaxtime; }
            set
            {
                if((this._xiwamaxtime != value))
                {
                    this._xiwamaxtime = value;
                }
            }
		}
    }
}
