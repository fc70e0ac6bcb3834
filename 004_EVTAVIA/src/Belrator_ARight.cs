/*
 * Maps each row of the dbo.Belrator_ARight table to an object with four nullable string columns
 * that LINQ to SQL fills and reads through the attributes below; CS1591 missing-documentation
 * warnings are turned off for the class and restored at the end.
 */
#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_ARight")]
	public class Belrator_ARight
	{
		
		private string _Etypeid;
		
		private string _RightID;
		
		private string _xiwamaxtime;

        private string _RState;

		public Belrator_ARight()
		{
		}
		
		/// <summary>
		/// Storage names the backing field, so LINQ to SQL writes _Etypeid directly when loading
		/// rows and skips this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Etypeid", DbType="NVarChar(150)")]
		public string Etypeid
		{
			get
			{
				return this._Etypeid;
			}
			set
			{
				// String inequality compares values, so assigning an equal string leaves the field
				// unchanged.
				if ((this._Etypeid != value))
				{
					this._Etypeid = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RightID", DbType="NVarChar(150)")]
		public string RightID
		{
			get
			{
				return this._RightID;
			}
			set
			{
				if ((this._RightID != value))
				{
					this._RightID = value;
				}
			}
		}
		
		/// <summary>
		/// The time is held as VarChar text, so no date parsing or validation happens here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_xiwamaxtime", DbType="VarChar(100)")]
		public string xiwamaxtime
		{
			get
			{
				return this._xiwamaxtime;
			}
			set
			{
				if ((this._xiwamaxtime != value))
				{
					this._xiwamaxtime = value;
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RState", DbType = "VarChar(100)")]
        public string RState
        {
            get
            {
                return this._RState;
            }
            set
            {
                if ((this._RState != value))
                {
                    this._RState = value;
                }
            }
        }
	}
}
#pragma warning restore 1591
