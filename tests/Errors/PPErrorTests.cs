/*
 * Checks that Set, Touch and the severity overload of Set record the test method that called them,
 * not PPError's own members. It also checks that serialization keeps everything OutputErrorString
 * prints, and that the ErrorCodes constructor fills the message and the number. PPErrorTypeConvert
 * is checked for how it turns a native tvbPerror into a PPError and splits a "function: text"
 * message, and tpErrorMsg.FormatError for the text it builds from an error type.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using TALVEREL.API.Exception;
using TALVEREL.Unmanaged.Structures;
using Xunit;

namespace TALVEREL.Tests.Errors
{
    public class PPErrorTests
    {
        [Fact]
        public void SetRecordsItsCallerAndSurvivesSerialization()
        {
            PPError err = new PPError();
            // The expected output below shows this flag as "Flag: 2", so Warn converts to 2.
            err.Set("disk full", 7, "WriteFile", (int)PPError.Flag.Warn);
            err.AppendLine("retry later");

            // The caller recorded is this test class's full name and this method's name.
            Assert.Equal(typeof(PPErrorTests).FullName, err.namespaceClass);
            Assert.Equal("SetRecordsItsCallerAndSurvivesSerialization", err.function);

            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, err);
            stream.Position = 0;
            PPError copy = (PPError)formatter.Deserialize(stream);

            Assert.Equal(err.OutputErrorString(), copy.OutputErrorString());
            // The appended line follows the message after a line break, and each field then takes
            // its own line. File and line are read from err itself because they depend on where
            // the build puts the source.
            Assert.Equal("Message: disk full" + Environment.NewLine + "retry later" + Environment.NewLine +
                "NameSpaceClass: " + typeof(PPErrorTests).FullName + Environment.NewLine +
                "Function: SetRecordsItsCallerAndSurvivesSerialization" + Environment.NewLine +
                "Call: WriteFile" + Environment.NewLine + "ErrorCode: 7" + Environment.NewLine +
                "File: " + err.file + Environment.NewLine + "Line: " + err.line + Environment.NewLine +
                "Flag: 2" + Environment.NewLine, copy.OutputErrorString());
        }

        [Fact]
        public void TouchAndSetWithSeverityRecordTheCallerNotThemselves()
        {
            PPError err = new PPError();
            err.Touch();
            Assert.Equal("TouchAndSetWithSeverityRecordTheCallerNotThemselves", err.function);

            err = new PPError();
            err.Set("careful", PPError.Flag.Info);
            Assert.Equal("TouchAndSetWithSeverityRecordTheCallerNotThemselves", err.function);
            // The Info severity is stored as the number 3.
            Assert.Equal(3, err.flag);
        }

        [Fact]
        public void AppendLineToAnEmptyErrorStartsWithANewLine()
        {
            PPError err = new PPError();
            err.AppendLine("only");
            // AppendLine always puts a line break first, so on an empty error the message starts
            // with one.
            Assert.Equal(Environment.NewLine + "only", err.message);
        }

        [Fact]
        public void ErrorCodesFillMessageAndNumber()
        {
            PPError err = new PPError(new ErrorCodes("Patient not found", 404), "Ns.Class", "Find");
            Assert.Equal("Patient not found", err.message);
            Assert.Equal("Patient not found", err.Message);
            Assert.Equal(404, err.errorCode);
            // Built from ErrorCodes, the call is left as an empty string, not null.
            Assert.Equal("", err.call);
        }

        [Fact]
        public void ConvertSplitsTheFunctionOffTheMessageAndFallsBackToTheFile()
        {
            tvbPerror native = new tvbPerror { message = "Open: file missing", file = "mrfile.c", line = 12, call = 3, returnval = -2, flag = 1 };

            // With an empty namespace and function, the text before ": " becomes the function and
            // the rest becomes the message. The source file name fills namespaceClass, and the
            // numeric call 3 comes back as the string "3".
            PPError err = PPErrorTypeConvert.PPErrorFromtvbPerror(native, "", "");
            Assert.Equal("Open", err.function);
            Assert.Equal("file missing", err.message);
            Assert.Equal("mrfile.c", err.namespaceClass);
            Assert.Equal("3", err.call);
            Assert.Equal(-2, err.errorCode);

            // A given function keeps the message whole; a separator at position 0 is no split.
            Assert.Equal("Open: file missing", PPErrorTypeConvert.PPErrorFromtvbPerror(native, "Ns", "Read").message);
            native.message = ": none";
            // Here the separator sits at index 0, so nothing is split off even though no function
            // was given.
            Assert.Equal(": none", PPErrorTypeConvert.PPErrorFromtvbPerror(native, "Ns", "").message);
        }

        [Fact]
        public void FormatErrorLooksTheTextUpByType()
        {
            tpError error = new tpError { ErrorType = 4, Module = 2, RetVal = -5, Call = 9 };
            // Error type 4 selects the patient-not-on-file text. Module, call and code follow on a
            // second line after a bare "\n", not Environment.NewLine.
            Assert.Equal("Patient not on file.  Please check name and ID.\nModule: 2, Call: 9, Code: -5", tpErrorMsg.FormatError(error));
        }
    }
}
