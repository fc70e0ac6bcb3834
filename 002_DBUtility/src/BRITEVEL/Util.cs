namespace BRITEVEL
{
    /// <summary>
    /// Helpers of the payment gateway client.
    /// </summary>
    internal static class Util
    {
        /// <summary>
        /// The request values as the JSON body the gateway reads.
        /// </summary>
        public static string ToJson(GraspPayData data)
        {
            return data == null ? "{}" : data.ToJson();
        }
    }
}
