/*
 * Maps dbo.OM_Ptype_l rows, each pairing a login user level ID with a type class ID, both non-null
 * integers. It raises no change notifications, so its setters simply store the value, and the
 * equality check skips writes that would change nothing.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[Table(Name="dbo.OM_Ptype_l")]
	public class OM_Ptype_l
	{
		
		private int _LoginUserLevelID;
		
		private int _PtypeClassID;

        public OM_Ptype_l() { }
		
		[Column(Storage="_LoginUserLevelID", DbType="Int NOT NULL")]
		public int LoginUserLevelID
		{
			get
			{
				return this._LoginUserLevelID;
			}
			set
			{
				if ((this._LoginUserLevelID != value))
				{
					this._LoginUserLevelID = value;
				}
			}
		}
		
		[Column(Storage="_PtypeClassID", DbType="Int NOT NULL")]
		public int PtypeClassID
		{
			get
			{
				return this._PtypeClassID;
			}
			set
			{
				if ((this._PtypeClassID != value))
				{
					this._PtypeClassID = value;
				}
			}
		}
	}
}
