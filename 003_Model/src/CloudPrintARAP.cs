/*
 * Groups the string fields for a cloud-printed receivable and payable summary: opening and running
 * totals, image fields, labels and payment counts. Every value is a string, and the type does no
 * parsing or arithmetic on the totals.
 */
namespace Model
{
    public class CloudPrintARAP
    {
        public CloudPrintARAP()
        {
        }
        public string YRYPTotal
        {
            get;
            set;
        }
        public string BeforeARAPTotal
        {
            get;
            set;
        }
        public string ARAPTotal
        {
            get;
            set;
        }

        /// <summary>
        /// Every property starts as null, because the empty constructor sets nothing.
        /// </summary>
        public string balMoney { get; set; }
        public string deduction { get; set; }
        public string goodsCode { get; set; }
        public string ImageAp { get; set; }
        public string ImageAr { get; set; }
        public string ImageCc { get; set; }
        public string Name { get; set; }
        public string pay_count { get; set; }
        public string pay_count2 { get; set; }
        public string Title { get; set; }
        public string total { get; set; }
        public string Value { get; set; }
    }
}
