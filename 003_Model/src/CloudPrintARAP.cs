namespace Model
{
    /// <summary>
    /// Holds three bill totals as strings; none is computed here, and each is null until set.
    /// </summary>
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
    }
}
