/*
 * Guard helper that throws ArgumentNullException, carrying the given argument name, when a
 * reference argument is null.
 */
using System;

namespace slf4net
{
    internal static class Ensure
    {
        public static void ArgumentNotNull<T>(T argument, string argumentName) where T : class
        {
            if (null == argument)
            {
                throw new ArgumentNullException(argumentName);
            }
        }
    }
}
