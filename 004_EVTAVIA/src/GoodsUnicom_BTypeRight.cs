/*
 * Maps rows of dbo.GoodsUnicom_BTypeRight to LINQ to SQL objects with two string columns and one
 * nullable int, each property backed by the field named in its Storage; no column is
 * database-generated or marked as a key.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GoodsUnicom_BTypeRight")]
	public class GoodsUnicom_BTypeRight
	{
		
		private string _UserID;
		
		private string _RightID;
		
		private System.Nullable<int> _RState;

		public GoodsUnicom_BTypeRight()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="NVarChar(150)")]
		public string UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					this._UserID = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RState", DbType="Int")]
		public System.Nullable<int> RState
		{
			get
			{
				return this._RState;
			}
			set
			{
				// The lifted != treats null and 0 as different, so changing RState from null to 0
				// does assign.
				if ((this._RState != value))
				{
					this._RState = value;
				}
			}
		}
	}
}
