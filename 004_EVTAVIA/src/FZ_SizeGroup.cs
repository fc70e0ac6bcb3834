/*
 * Maps dbo.FZ_SizeGroup rows for LINQ to SQL with the same shape as FZ_ColorGroup: an int id, a
 * required name of up to 20 characters, a Del bit and an optional Comment of up to 100 characters.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FZ_SizeGroup")]
	public class FZ_SizeGroup
	{
		private int _SizeGroupID;
		private string _SizeGroupName;
		private bool _Del;
		private string _Comment;
		public FZ_SizeGroup()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_SizeGroupName", DbType="VarChar(20) NOT NULL")]
		public string SizeGroupName
		{
			get
			{
				return this._SizeGroupName;
			}
			set
			{
				if ((this._SizeGroupName != value))
				{
					this._SizeGroupName = value;
				}
			}
		}
		
		/// <summary>
		/// Del maps to Bit NOT NULL, so it is a non-nullable bool. A newly constructed object holds
		/// false until the setter or a loaded row changes it.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(100)")]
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
