using System;
namespace Model
{
    /// <summary>
    /// Reads the member of a request object whose name is given, as text; a name the type does not
    /// have gives null.
    /// </summary>
    public static class UC<T>
    {
        public static string CallFunction(string name, T model)
        {
            var property = typeof(T).GetProperty(name);
            return property == null ? null : Convert.ToString(property.GetValue(model, null));
        }
    }
}
