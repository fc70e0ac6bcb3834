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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tempbtypeinfo")]
	public class tempbtypeinfo
	{
		private string _typeId;
		
		private string _ParId;
		
		private System.Nullable<short> _leveal;
		
		private System.Nullable<int> _sonnum;
		
		private System.Nullable<int> _soncount;
		
		private string _userid;
		
		private string _BTypeLx;

        #region 扩展属性

        #endregion
        #region 扩展方法
        #endregion 扩展方法
        public tempbtypeinfo()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeId", DbType="VarChar(50)")]
		public string typeId
		{
			get
			{
				return this._typeId;
			}
			set
			{
				if ((this._typeId != value))
				{
					this._typeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParId", DbType="VarChar(50)")]
		public string ParId
		{
			get
			{
				return this._ParId;
			}
			set
			{
				if ((this._ParId != value))
				{
					this._ParId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_leveal", DbType="SmallInt")]
		public System.Nullable<short> leveal
		{
			get
			{
				return this._leveal;
			}
			set
			{
                if ((this._leveal != value))
                {
                    this._leveal = value;
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sonnum", DbType="Int")]
		public System.Nullable<int> sonnum
		{
			get
			{
				return this._sonnum;
			}
			set
			{         
                if ((this._sonnum != value))
				{
					this._sonnum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_soncount", DbType="Int")]
		public System.Nullable<int> soncount
		{
			get
			{
				return this._soncount;
			}
			set
			{
                if ((this._soncount != value))
				{
					this._soncount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userid", DbType="VarChar(500)")]
		public string userid
		{
			get
			{
				return this._userid;
			}
			set
			{
				if ((this._userid != value))
				{
					this._userid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTypeLx", DbType="VarChar(50)")]
		public string BTypeLx
		{
			get
			{
				return this._BTypeLx;
			}
			set
			{
				if ((this._BTypeLx != value))
				{
					this._BTypeLx = value;
				}
			}
		}
	}
}
