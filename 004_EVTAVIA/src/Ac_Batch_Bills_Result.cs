/*
 * Maps dbo.Ac_Batch_Bills_Result rows through LINQ to SQL: a database-generated Nid plus an
 * optional bill code and message, each read straight into its private Storage field.
 */
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[Table(Name = "dbo.Ac_Batch_Bills_Result")]
	public class Ac_Batch_Bills_Result
	{
		private int _Nid;

		private string _BillCode;

		private string _Msg;

		public Ac_Batch_Bills_Result()
		{
		}

		/// <summary>
		/// Nid comes from the IDENTITY column and is read again after each insert or update because
		/// of AutoSync.Always.
		/// </summary>
		[Column(Storage = "_Nid", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
		public int Nid
		{
			get
			{
				return this._Nid;
			}
			set
			{
				if ((this._Nid != value))
				{
					this._Nid = value;
				}
			}
		}

		[Column(Storage = "_BillCode", DbType = "VarChar(500)")]
		public string BillCode
		{
			get
			{
				return this._BillCode;
			}
			set
			{
				if ((this._BillCode != value))
				{
					this._BillCode = value;
				}
			}
		}

		[Column(Storage = "_Msg", DbType = "VarChar(2000)")]
		public string Msg
		{
			get
			{
				return this._Msg;
			}
			set
			{
				if ((this._Msg != value))
				{
					this._Msg = value;
				}
			}
		}
	}
}
