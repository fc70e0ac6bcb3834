namespace EVTAVIA.Controllers
{
    /// <summary>
    /// The pickers' result: {"code": ..., "count": ..., "data": ...}.
    /// </summary>
    public static class API
    {
        public static class Result
        {
            public static object SetResult(int code, int count, object data)
            {
                return new { code = code, count = count, data = data };
            }
        }
    }
}
