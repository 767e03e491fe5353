/*
 * Builds a managed PPError from an unmanaged tvbPerror record, filling a missing function or class
 * name from the record itself.
 */
namespace TALVEREL.API.Exception
{
    using System;
    using TALVEREL.Unmanaged;
    using TALVEREL.Unmanaged.Structures;

    public class PPErrorTypeConvert
    {
        public static PPError PPErrorFromtvbPerror(tvbPerror stPerror, String NamespaceClass, String Function)
        {
            String pPerror_Message = stPerror.message;
            // An empty Function is taken from a leading "name: " prefix, so "open: not found"
            // gives function "open" and message "not found"; a prefix at position 0, or none,
            // leaves both unchanged.
            if (Function == "")
            {
                int endPos = pPerror_Message.IndexOf(": ");
                if (endPos > 0)
                {
                    Function = pPerror_Message.Substring(0, endPos);
                    pPerror_Message = pPerror_Message.Substring(endPos + ": ".Length);
                }
            }
            if (NamespaceClass == "")
            {
                NamespaceClass = stPerror.file;
            }

            return new PPError(pPerror_Message, stPerror.returnval, NamespaceClass, Function, Convert.ToString(stPerror.call), stPerror.file, stPerror.line, stPerror.flag);
        }        
    }
}
