namespace TALVEREL.API.Exception
{
    using System;
    using TALVEREL.Unmanaged;
    using TALVEREL.Unmanaged.Structures;

    public class PPErrorTypeConvert
    {
        public static TALVEREL.API.Exception.PPError PPErrorFromtvbPerror(tvbPerror stPerror, String NamespaceClass, String Function)
        {
            String pPerror_Message = stPerror.message;
            int pPerror_ReturnValue = stPerror.returnval;
            String pPerror_Call = Convert.ToString(stPerror.call);
            String pPerror_File = stPerror.file;
            int pPerror_Line = stPerror.line;
            int pPerror_Flag = stPerror.flag;
            // With no function given, a message such as "Open: file missing" yields function
            // "Open" and message "file missing". A separator at position 0 or absent leaves both
            // unchanged.
            if (Function == "")
            {
                int endPos = pPerror_Message.IndexOf(": ");
                if (endPos > 0)
                {
                    Function = pPerror_Message.Substring(0, endPos);
                    pPerror_Message = pPerror_Message.Substring(endPos + ": ".Length);
                }
            }
            // With no class given, the source file name is used in its place.
            if (NamespaceClass == "")
            {
                NamespaceClass = pPerror_File;
            }

            return new TALVEREL.API.Exception.PPError(pPerror_Message, pPerror_ReturnValue, NamespaceClass, Function, pPerror_Call, pPerror_File, pPerror_Line, pPerror_Flag);
        }        
    }
}
