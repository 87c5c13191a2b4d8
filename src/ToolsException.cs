/*
 * An exception whose every constructor writes an Error entry through Logger.Log at construction,
 * even if it is never thrown; the Exception overload keeps the original as the inner exception.
 */
using System;

namespace Tools
{
    public class ToolsException : Exception
    {
        public ToolsException(string message) : base(message)
        {
            Logger.Log.Error(message);
        }

        public ToolsException(string message, string stackTrace) : base(message)
        {
            Logger.Log.Error(message + Environment.NewLine + Environment.NewLine + stackTrace);
        }

        public ToolsException(Exception ex) : base(ex.Message, ex)
        {
            Logger.Log.Error(ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
        }
    }
}
