/*
 * Plain string property holders for a general code, message and untyped-payload result, a payment
 * QR-code result, and a scan-payment status result.
 */
namespace BRITEVEL
{
    public partial class ResultMsg
	{
		public string ResCode { get; set; }

		public string ResMessage { get; set; }

		public object ResData { get; set; }
	}

	public partial class ResultPayQrCode
	{
		public string StatusCode { get; set; }

		public string Qr_Code { get; set; }
	}

	public partial class ResultPayScan
	{

		public string PayStatus { get; set; }

		public string StatusCode { get; set; }

		public string Pay_Type { get; set; }

		public string Trade_No { get; set; }
	}
}
