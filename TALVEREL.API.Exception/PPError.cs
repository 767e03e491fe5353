/*
 * Carries a detailed error record (message, error code, failing call, class, function, source
 * file, line and a severity flag) as an exception that can be thrown or passed along and printed.
 * Callers either fill every field through a constructor, or create an empty instance and call Set,
 * which reads the caller's class, function, file and line from the stack. The eight fields survive
 * serialization through the info constructor and GetObjectData, and OutputErrorString renders them
 * one per line for tracing.
 */
namespace TALVEREL.API.Exception
{
    #region Using Declarations
    using System;
    using System.Runtime.Serialization;
    #endregion

    /// <summary>
    /// This class is programming level error handling to record more complete
    /// detailed error strings that may be used by tracing routines.
    /// </summary>
    [Serializable]
    public class PPError : ApplicationException
    {
        /// <summary>
        /// These public fields sit alongside Exception.Message; Set and AppendLine change message
        /// but never the base Message fixed at construction.
        /// </summary>
        public string message;
        public string call;
        public string namespaceClass;
        public string function;
        public int errorCode;
        public string file;
        public int line;
        public int flag;

        public enum Flag
        {
            Success = 0,
            Fail = 1,
            Warn = 2,
            Info = 3
        }

        #region Constructors
        public PPError(string Message, int ErrorCode, string NamespaceClass, string Function, string Call, string File, int Line, int Flag)
            : base(Message)
        {
            this.message = Message;
            this.errorCode = ErrorCode;
            this.namespaceClass = NamespaceClass;
            this.function = Function;
            this.call = Call;
            this.file = File;
            this.line = Line;
            this.flag = Flag;
        }

        public PPError(string Message, int ErrorCode, string NamespaceClass, string Function, string Call, string File, int Line, PPError.Flag Flag)
            : this(Message, ErrorCode, NamespaceClass, Function, Call, File, Line, (int)Flag)
        {
        }

        /// <summary>
        /// File and line default to an empty string and 0, and flag to 0, which equals
        /// Flag.Success.
        /// </summary>
        public PPError(string Message, int ErrorCode, string NamespaceClass, string Function, string Call)
            : this(Message, ErrorCode, NamespaceClass, Function, Call, "", 0, 0)
        {
        }

        /// <summary>
        /// Message and code come from the ErrorCodes value, and Call is left empty.
        /// </summary>
        public PPError(ErrorCodes code, string NamespaceClass, string Function)
            : this(code.Message, code.Code, NamespaceClass, Function, "")
        {
        }
        /// <summary>
        /// Leaves every field null or zero and the base message at its default, so Set or Touch
        /// must fill it in.
        /// </summary>
        public PPError()
        {
        }
        #endregion

        #region Serialization Methods

        // Constructor called when unserializing
        public PPError(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Keys must match those written in GetObjectData, because a missing key makes the
            // SerializationInfo getters throw.
            this.message = info.GetString("message");
            this.call = info.GetString("call");
            this.namespaceClass = info.GetString("namespaceClass");
            this.function = info.GetString("function");
            this.errorCode = info.GetInt32("errorCode");
            this.file = info.GetString("file");
            this.line = info.GetInt32("line");
            this.flag = info.GetInt32("flag");
        }
        

        // Called automatically when serializing the object
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Let the base class serialize itself
            base.GetObjectData(info, context);
            
            // Add our own values
            info.AddValue("message", this.message);
            info.AddValue("call", this.call);
            info.AddValue("namespaceClass", this.namespaceClass);
            info.AddValue("function", this.function);
            info.AddValue("errorCode", this.errorCode);
            info.AddValue("file", this.file);
            info.AddValue("line", this.line);
            info.AddValue("flag", this.flag);
        }

        #endregion

        #region Members
        /// <summary>
        /// Depth 2 skips frame 0, Touch(int), and frame 1, this method, so the recorded location is
        /// whoever called Touch().
        /// </summary>
        public void Touch()
        {
            Touch(2);
        }

        /// <summary>
        /// Any failure is swallowed, such as a depth beyond the stack top, which gives a null
        /// method; fields assigned before the failing step keep their new values.
        /// </summary>
        protected void Touch(int levels)
        {
            try
            {
                System.Diagnostics.StackFrame frame = new System.Diagnostics.StackFrame(levels, true);
                this.namespaceClass = frame.GetMethod().DeclaringType.FullName;
                this.function = frame.GetMethod().Name;
                this.file = frame.GetFileName();
                this.line = frame.GetFileLineNumber();
            }
            catch
            {
                return;
            }
        }

        public void Set(string Message, int ErrorCode, string Call, int Flag)
        {
            // Depth 2 again skips Touch(int) and this Set, so the location recorded is the code
            // that called Set.
            this.Touch(2);
            this.message = Message;
            this.errorCode = ErrorCode;
            this.call = Call;
            this.flag = Flag;
        }

        public void Set(string Message, Flag Severity)
        {
            this.Touch(2);
            this.message = Message;
            this.flag = (int)Severity;
        }

        /// <summary>
        /// Only message and location change; errorCode, call and flag keep their earlier values.
        /// </summary>
        public void Set(string Message)
        {
            this.Touch(2);
            this.message = Message;
        }

        public void AppendLine(string Message)
        {
            // If message is null the result starts with a newline, since concatenation treats null
            // as empty.
            this.message = this.message + System.Environment.NewLine + Message;
        }

        /// <summary>
        /// Each field goes on its own labelled line ending in a newline; null strings print empty
        /// and flag prints as its number, not a Flag name.
        /// </summary>
        public string OutputErrorString()
        {
            String outstring = "Message: " + this.message + System.Environment.NewLine;
            outstring = outstring + "NameSpaceClass: " + this.namespaceClass + System.Environment.NewLine;
            outstring = outstring + "Function: " + this.function + System.Environment.NewLine;
            outstring = outstring + "Call: " + this.call + System.Environment.NewLine;
            outstring = outstring + "ErrorCode: " + this.errorCode + System.Environment.NewLine;
            outstring = outstring + "File: " + this.file + System.Environment.NewLine;
            outstring = outstring + "Line: " + this.line + System.Environment.NewLine;
            outstring = outstring + "Flag: " + this.flag + System.Environment.NewLine;
            return outstring;
        }
        #endregion
    }
}
