using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlTypes;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using EVTAVIA;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tmpGain")]
	public class tmpGain
	{
		
		private string _TypeID;
		
		private System.Nullable<decimal> _BqTotal;
		
		private string _Stypeid;
		
		public tmpGain()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID", DbType="VarChar(50)")]
		public string TypeID
		{
			get
			{
				return this._TypeID;
			}
			set
			{
				if ((this._TypeID != value))
				{
					this._TypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BqTotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> BqTotal
		{
			get
			{
				return this._BqTotal;
			}
			set
			{
                if ((this._BqTotal != value))
				{
					this._BqTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stypeid", DbType="VarChar(50)")]
		public string Stypeid
		{
			get
			{
				return this._Stypeid;
			}
			set
			{
				if ((this._Stypeid != value))
				{
					this._Stypeid = value;
				}
			}
		}
	}
}
