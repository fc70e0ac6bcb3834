/*
 * Reports a message and an optional exception to the Windows event log, then echoes the same text
 * to Trace and standard error. WriteEntry builds the text, adds app domain details and the
 * exception, picks an event source and writes the entry. Any failure in that sequence is
 * swallowed, so the echo still happens.
 */
using System;
using System.Diagnostics;
using System.Text;

namespace slf4net
{
    internal static partial class EventLogHelper
    {
        private static readonly string SLF4NET_SOURCE_NAME = "slf4net";

        private static readonly string FALLBACK_SOURCE_NAME = "Application";

        public static void WriteEntry(string message, Exception ex)
        {
            StringBuilder stringBuilder = new StringBuilder();
            try
            {
                stringBuilder.AppendFormat("{0}{1}", "Exception while writing this message : ", message);
                WriteAppDomainInfo(stringBuilder);
                WriteExceptionMessage(ex, stringBuilder);
                string source = GetSource();
                // A null exception makes the entry informational; otherwise it is an error.
                EventLogEntryType type = ((ex == null) ? EventLogEntryType.Information : EventLogEntryType.Error);
                EventLog.WriteEntry(source, stringBuilder.ToString(), type);
            }
            catch
            {
            }
            // This runs after the try block, so the text still reaches Trace and standard error
            // when the event log write fails, even if the text is only partly built.
            Trace.WriteLine(stringBuilder.ToString());
            Console.Error.WriteLine(stringBuilder.ToString());
        }

        private static void WriteAppDomainInfo(StringBuilder sb)
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;
            if (null == currentDomain)
            {
                return;
            }
            sb.AppendLine().AppendLine().Append("AppDomain information").AppendLine()
                .AppendFormat("BaseDirectory={0}", currentDomain.BaseDirectory).AppendLine()
                .AppendFormat("FriendlyName={0}", currentDomain.FriendlyName).AppendLine()
                .AppendFormat("CurrentThread={0}", NativeMethods.GetCurrentThreadId());
        }

        private static string GetSource()
        {
            try
            {
                // If checking for or creating the slf4net source throws, the Application source is
                // used instead.
                if (!EventLog.SourceExists(SLF4NET_SOURCE_NAME))
                {
                    EventLog.CreateEventSource(SLF4NET_SOURCE_NAME, Constants.e1092);
                }
                return SLF4NET_SOURCE_NAME;
            }
            catch
            {
                return FALLBACK_SOURCE_NAME;
            }
        }
    }
}
