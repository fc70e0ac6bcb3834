/*
 * Maps the single nullable GUID column of dbo.SystemRebuildGuid for reading; the property has no
 * setter, so LINQ to SQL fills _RebuildGuid through its Storage mapping.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SystemRebuildGuid")]
	public class SystemRebuildGuid
	{
		private System.Nullable<System.Guid> _RebuildGuid;

		public SystemRebuildGuid()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RebuildGuid", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> RebuildGuid
		{
			get
			{
				return this._RebuildGuid;
			}
		}
	}
}
