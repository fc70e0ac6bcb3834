/*
 * Maps dbo.FZ_ColorGroup rows for LINQ to SQL with the same field-backed pattern as FZ_Color,
 * adding a Comment column. Loaded rows fill the Storage fields directly, and each property setter
 * assigns only when the value differs.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FZ_ColorGroup")]
	public class FZ_ColorGroup
	{
		private int _ColorGroupID;
		private string _ColorGroupName;
		private bool _Del;
		private string _Comment;
		public FZ_ColorGroup()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorGroupID", DbType="Int NOT NULL")]
		public int ColorGroupID
		{
			get
			{
				return this._ColorGroupID;
			}
			set
			{
				if ((this._ColorGroupID != value))
				{
					this._ColorGroupID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_ColorGroupName", DbType="VarChar(20) NOT NULL")]
		public string ColorGroupName
		{
			get
			{
				return this._ColorGroupName;
			}
			set
			{
				if ((this._ColorGroupName != value))
				{
					this._ColorGroupName = value;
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
		
		/// <summary>
		/// Comment is the only column here without NOT NULL, so a null value stands for a database
		/// NULL. The string != operator compares by content, so setting null over an existing null
		/// changes nothing.
		/// </summary>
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
