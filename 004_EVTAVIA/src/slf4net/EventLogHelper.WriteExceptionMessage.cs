using System;
using System.Text;

namespace slf4net
{
    internal static partial class EventLogHelper
    {
        private static void WriteExceptionMessage(Exception ex, StringBuilder sb)
        {
            if (null == ex)
            {
                return;
            }
            sb.AppendLine().AppendLine().Append("Exception information").AppendLine()
                .Append(ex.ToString());
        }
    }

    internal static class NativeMethods
    {
        internal static int GetCurrentThreadId()
        {
            return AppDomain.GetCurrentThreadId();
        }
    }

    internal static class TypeUtil
    {
        internal static Type Resolve(string typeName)
        {
            return Type.GetType(typeName, true);
        }
    }

    internal static class Constants
    {
        internal const string e1010 = "The type {0} is not a {1}.";
        internal const string e1092 = "Application";
    }
}
