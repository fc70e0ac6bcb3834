/*
 * Maps rows of the dbo.DiyBillTypePSaleTypeID table to objects through LINQ to SQL attributes,
 * pairing two required fifty-character identifiers with an optional ten-character ifcheck value.
 * When a DataContext loads a row, it writes each column straight into the private field named by
 * Storage, so loading a row runs no setter code.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DiyBillTypePSaleTypeID")]
	public class DiyBillTypePSaleTypeID
	{
		private string _DiyBillTypeId;
		private string _SalebillNumberId;
		private string _ifcheck;
		public DiyBillTypePSaleTypeID()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiyBillTypeId", CanBeNull=false,DbType="VarChar(50) NOT NULL")]
		public string DiyBillTypeId
		{
			get
			{
				return this._DiyBillTypeId;
			}
			set
			{
				if ((this._DiyBillTypeId != value))
				{
					this._DiyBillTypeId = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalebillNumberId", CanBeNull=false,DbType="VarChar(50) NOT NULL")]
		public string SalebillNumberId
		{
			get
			{
				return this._SalebillNumberId;
			}
			set
			{
				if ((this._SalebillNumberId != value))
				{
					this._SalebillNumberId = value;
				}
			}
		}
		/// <summary>
		/// Unlike the two identifiers, this column allows NULL, so a null ifcheck is a valid stored
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ifcheck", DbType="VarChar(10)")]
		public string ifcheck
		{
			get
			{
				return this._ifcheck;
			}
			set
			{
				if ((this._ifcheck != value))
				{
					this._ifcheck = value;
				}
			}
		}
	}
}
