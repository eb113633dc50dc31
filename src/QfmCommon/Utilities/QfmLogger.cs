using System.Diagnostics;

namespace QfmCommon.Utilities
{
    public static class QfmLogger
    {
        public static void LogMessage(string message)
        {
            // write the message as a line to the trace listeners
            Trace.WriteLine(message);
        }

        /// <summary>
        /// The "Error" category is written as a prefix, so these lines stand out in trace output.
        /// </summary>
        public static void LogErrorMessage(string message)
        {
            // write the message as a line marked as an error
            Trace.WriteLine(message, "Error");
        }
    }
}
