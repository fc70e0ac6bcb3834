/*
 * Declares the LINQ to SQL attribute mapping for dbo.Belrator_PtypeImage rows. Each row has an
 * identity Nub, three VarChar text columns and one Image blob exposed as System.Data.Linq.Binary.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Maps dbo.Belrator_PtypeImage; each row holds one image blob alongside text keys.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_PtypeImage")]
	public class Belrator_PtypeImage
	{
		private int _Nub;
		private string _PtypeID_;
		private string _NubCount;
		private System.Data.Linq.Binary _Image;
		private string _xiwamaxtime;
		
		public Belrator_PtypeImage()
		{
		}
		
		/// <summary>
		/// Database-generated; AutoSync.Always copies the new identity into _Nub after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nub", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Nub
		{
			get
			{
				return this._Nub;
			}
			set
			{
				if ((this._Nub != value))
				{
					this._Nub = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(3000) is non-Unicode, unlike the NVarChar PTypeID_ columns in the other tables,
		/// so SQL Server converts types when it compares across them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeID_", DbType="VarChar(3000)")]
		public string PtypeID_
		{
			get
			{
				return this._PtypeID_;
			}
			set
			{
				if ((this._PtypeID_ != value))
				{
					this._PtypeID_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NubCount", DbType="VarChar(100)")]
		public string NubCount
		{
			get
			{
				return this._NubCount;
			}
			set
			{
				if ((this._NubCount != value))
				{
					this._NubCount = value;
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves the blob out of the optimistic concurrency check on update and
		/// delete, since the legacy Image type cannot be compared in SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Image
		{
			get
			{
				return this._Image;
			}
			set
			{
				if ((this._Image != value))
				{
					this._Image = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_xiwamaxtime", DbType="VarChar(500)")]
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
	}
}
