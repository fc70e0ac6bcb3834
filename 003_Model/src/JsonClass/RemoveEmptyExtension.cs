namespace Model.JsonClass
{
    public static class RemoveEmptyExtension
    {
        /// <summary>
        /// The request with its empty text fields set to null (a null field is no condition).
        /// </summary>
        public static object RemoveEmpty(this object request)
        {
            foreach (var p in request.GetType().GetProperties())
            {
                if (p.PropertyType == typeof(string) && (string)p.GetValue(request, null) == "")
                {
                    p.SetValue(request, null, null);
                }
            }
            return request;
        }
    }
}
