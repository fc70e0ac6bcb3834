using Newtonsoft.Json;
namespace Model.Json
{
    /// <summary>
    /// Rows of a home page chart, sent as {"rows": ...}.
    /// </summary>
    public class ChartRows<T>
    {
        public T rows { get; set; }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }

    public class SalesReturnAnalysis<T> : ChartRows<T>
    { }

    public class VisitedStatistics<T> : ChartRows<T>
    { }

    public class AttendanceStatistics<T> : ChartRows<T>
    { }

    public class NewCusCount<T> : ChartRows<T>
    { }
}
