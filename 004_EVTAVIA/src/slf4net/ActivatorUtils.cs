/*
 * Builds an object from a type name using its parameterless constructor.
 */
using System;

namespace slf4net
{
    internal static class ActivatorUtils
    {
        internal static T Instantiate<T>(string typeName) where T : class
        {
            Type type = TypeUtil.Resolve(typeName);
            // Any object that is not a T raises NotSupportedException instead of being returned as
            // null.
            if (!(Activator.CreateInstance(type) is T result))
            {
                string message = string.Format(Constants.e1010, type, typeof(T));
                throw new NotSupportedException(message);
            }
            return result;
        }
    }
}
