/*
 * LINQ to SQL maps rows of dbo.Ac_CommissionBill_VoucherBill to this class, which pairs two
 * nullable decimal ids under a database-generated Agvbid.
 */
namespace EVTAVIA
{
	[System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ac_CommissionBill_VoucherBill")]
	public class Ac_CommissionBill_VoucherBill
	{
		private int _Agvbid;
		private System.Nullable<decimal> _GoodsBillId;
		private System.Nullable<decimal> _VourchBillId;
		public Ac_CommissionBill_VoucherBill()
		{
		}
		/// <summary>
		/// IDENTITY and IsDbGenerated let the database assign Agvbid on insert. AutoSync.Always
		/// copies the stored value back into the field after each insert or update.
		/// </summary>
		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agvbid", AutoSync=System.Data.Linq.Mapping.AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Agvbid
		{
			get
			{
				return this._Agvbid;
			}
			set
			{
				if ((this._Agvbid != value))
				{
					this._Agvbid = value;
				}
			}
		}
		/// <summary>
		/// Decimal(18,0) keeps whole numbers only, and null means no id is recorded.
		/// </summary>
		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsBillId", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> GoodsBillId
		{
			get
			{
				return this._GoodsBillId;
			}
			set
			{
				if ((this._GoodsBillId != value))
				{
					this._GoodsBillId = value;
				}
			}
		}
		[System.Data.Linq.Mapping.ColumnAttribute(Storage="_VourchBillId", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> VourchBillId
		{
			get
			{
				return this._VourchBillId;
			}
			set
			{
				if ((this._VourchBillId != value))
				{
					this._VourchBillId = value;
				}
			}
		}
	}
}
