namespace BRITEVEL
{
    partial class ResultMsg
    {
        /// <summary>
        /// The reply's ResData read dynamically (e.g. Data.data).
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public dynamic Data { get { return ResData; } }
    }
}
