/*
 * Maps dbo.FZ_SizeMatching rows, each holding one SizeID and one SizeGroupID as plain ints. No
 * column is marked as a key and no Association is declared, so nothing here prevents duplicate
 * pairs, and joins must be written in queries.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FZ_SizeMatching")]
	public class FZ_SizeMatching
	{
		private int _SizeID;
		private int _SizeGroupID;
		public FZ_SizeMatching()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeID", DbType="Int NOT NULL")]
		public int SizeID
		{
			get
			{
				return this._SizeID;
			}
			set
			{
				if ((this._SizeID != value))
				{
					this._SizeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeGroupID", DbType="Int NOT NULL")]
		public int SizeGroupID
		{
			get
			{
				return this._SizeGroupID;
			}
			set
			{
				if ((this._SizeGroupID != value))
				{
					this._SizeGroupID = value;
				}
			}
		}
	}
}
