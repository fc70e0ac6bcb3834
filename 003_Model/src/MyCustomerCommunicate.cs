using System;
namespace Model
{
    public class MyCustomerCommunicate
    {
        public string ClientID { get; set; }
        public string Communication_attitude { get; set; }
        public string Communication_Content { get; set; }
        public string Communication_Effect { get; set; }
        public string Communication_People { get; set; }
        public string Communication_type { get; set; }
        public string Industry_Type { get; set; }
        public DateTime Next_visit { get; set; }
    }
}
