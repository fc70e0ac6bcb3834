/*
 * Maps dbo.FZ_CurColorSize rows for LINQ to SQL, each holding a PtypeID, a KtypeID, a ColorID, a
 * SizeID and a quantity. No Association attribute links these ids to other mapped classes, so any
 * join must be written in the query itself.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FZ_CurColorSize")]
	public class FZ_CurColorSize
	{
		private string _PtypeID;
		private string _KtypeID;
		private int _ColorID;
		private int _SizeID;
		private System.Nullable<decimal> _Qty;
		public FZ_CurColorSize()
		{
		}
		/// <summary>
		/// PtypeID and KtypeID map to nullable VarChar(50) columns, so either may be null in a
		/// loaded row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeID", DbType="VarChar(50)")]
		public string PtypeID
		{
			get
			{
				return this._PtypeID;
			}
			set
			{
				if ((this._PtypeID != value))
				{
					this._PtypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KtypeID", DbType="VarChar(50)")]
		public string KtypeID
		{
			get
			{
				return this._KtypeID;
			}
			set
			{
				if ((this._KtypeID != value))
				{
					this._KtypeID = value;
				}
			}
		}
		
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
		/// Qty is nullable to mirror the nullable Decimal(24,10) column. The setter's != is lifted,
		/// so null to null counts as no change, while null to 0 is a change and is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}
	}
}
