/*
 * Maps dbo.ac_BatchCreateVoucher_result through LINQ to SQL with every column nullable, so a row
 * may carry any subset of a bill code, a text, three integer values and a voucher id. As in the
 * other mapping classes, LINQ to SQL writes the private Storage fields directly when materialising
 * rows.
 */
using System;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[Table(Name = "dbo.ac_BatchCreateVoucher_result")]
	public class ac_BatchCreateVoucher_result
	{
		private string _billcode;

		private string _txt;

		private System.Nullable<int> _flag;

		/// <summary>
		/// Decimal(10,0) holds whole numbers of up to ten digits, and 9999999999 is larger than
		/// int's maximum of 2147483647, so the CLR side uses decimal.
		/// </summary>
		private System.Nullable<decimal> _voucherid;

		private System.Nullable<int> _deficitvoucher;

		private System.Nullable<int> _returnvalue;

		public ac_BatchCreateVoucher_result()
		{
		}

		[Column(Storage = "_billcode", DbType = "VarChar(50)")]
		public string billcode
		{
			get
			{
				return this._billcode;
			}
			set
			{
				if ((this._billcode != value))
				{
					this._billcode = value;
				}
			}
		}

		[Column(Storage = "_txt", DbType = "VarChar(500)")]
		public string txt
		{
			get
			{
				return this._txt;
			}
			set
			{
				if ((this._txt != value))
				{
					this._txt = value;
				}
			}
		}

		[Column(Storage = "_flag", DbType = "Int")]
		public System.Nullable<int> flag
		{
			get
			{
				return this._flag;
			}
			set
			{
				// Nullable comparison: assigning null over null, or 3 over 3, leaves the field as
				// is, while null over 3 counts as different and is assigned.
				if ((this._flag != value))
				{
					this._flag = value;
				}
			}
		}

		[Column(Storage = "_voucherid", DbType = "Decimal(10,0)")]
		public System.Nullable<decimal> voucherid
		{
			get
			{
				return this._voucherid;
			}
			set
			{
				if ((this._voucherid != value))
				{
					this._voucherid = value;
				}
			}
		}

		[Column(Storage = "_deficitvoucher", DbType = "Int")]
		public System.Nullable<int> deficitvoucher
		{
			get
			{
				return this._deficitvoucher;
			}
			set
			{
				if ((this._deficitvoucher != value))
				{
					this._deficitvoucher = value;
				}
			}
		}

		[Column(Storage = "_returnvalue", DbType = "Int")]
		public System.Nullable<int> returnvalue
		{
			get
			{
				return this._returnvalue;
			}
			set
			{
				if ((this._returnvalue != value))
				{
					this._returnvalue = value;
				}
			}
		}
	}
}
