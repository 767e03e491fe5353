namespace TALVEREL.API.Exception
{
    #region Using Declarations
    using System;
    #endregion

    /// <summary>
    /// A known error: the text and number that PPError(ErrorCodes, ...) copies into its message
    /// and errorCode.
    /// </summary>
    [Serializable]
    public class ErrorCodes
    {
        public readonly string Message;
        public readonly int Code;

        public ErrorCodes(string Message, int Code)
        {
            this.Message = Message;
            this.Code = Code;
        }
    }
}
