/*
 * Maps dbo.FZ_Size rows for LINQ to SQL, each with an int id, a name of up to 20 characters and a
 * Del bit. It follows the same field-backed property pattern as FZ_Color.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FZ_Size")]
	public class FZ_Size
	{
		private int _SizeID;
		private string _SizeName;
		private bool _Del;
		public FZ_Size()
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
		
		/// <summary>
		/// CanBeNull=false declares to LINQ to SQL that SizeName is never null, which matches the
		/// NOT NULL column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_SizeName", DbType="VarChar(20) NOT NULL")]
		public string SizeName
		{
			get
			{
				return this._SizeName;
			}
			set
			{
				if ((this._SizeName != value))
				{
					this._SizeName = value;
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
