/*
 * Declares an empty report class holding only a parameterless constructor.
 */
using RALMEVEL.HashObject;
using Model.JsonClass;

namespace BLL.Interface
{
    public class GetEtypeArCastReport : BaseInterfaceBLL
    {
        public GetEtypeArCastReport()
        {
        }
    }
}
