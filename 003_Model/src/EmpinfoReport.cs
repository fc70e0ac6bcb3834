using System.Data;
namespace Model
{
    /// <summary>
    /// The answer of a report an edition does not offer: a new, empty table on every read.
    /// </summary>
    public static class EmpinfoReport
    {
        public static DataTable Table
        {
            get { return new DataTable(); }
        }
    }
}
