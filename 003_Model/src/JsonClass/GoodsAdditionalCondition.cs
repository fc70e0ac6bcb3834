using System.Collections.Generic;
namespace Model.JsonClass
{
    public class GoodsAdditionalCondition : Dictionary<string, object>
    {
    }
}
