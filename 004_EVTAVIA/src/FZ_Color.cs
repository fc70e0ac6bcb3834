/*
 * Maps rows of the dbo.FZ_Color table to objects for LINQ to SQL. Each property is backed by the
 * private field that its Column attribute names as Storage, so the runtime fills those fields
 * directly when it loads rows.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FZ_Color")]
	public class FZ_Color
	{
		private int _ColorID;
		private string _ColorName;
		private bool _Del;
		public FZ_Color()
		{
		}
		/// <summary>
		/// Every setter in this class assigns only when the new value differs from the stored one.
		/// None of them raises a change notification.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorID", DbType="Int NOT NULL")]
		public int ColorID
		{
			get
			{
				return this._ColorID;
			}
			set
			{
				if ((this._ColorID != value))
				{
					this._ColorID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_ColorName", DbType="VarChar(20) NOT NULL")]
		public string ColorName
		{
			get
			{
				return this._ColorName;
			}
			set
			{
				if ((this._ColorName != value))
				{
					this._ColorName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Del", DbType="Bit NOT NULL")]
		public bool Del
		{
			get
			{
				return this._Del;
			}
			set
			{
				if ((this._Del != value))
				{
					this._Del = value;
				}
			}
		}
	}
}
