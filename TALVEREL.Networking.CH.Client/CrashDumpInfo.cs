/*
 * Holds the details of one crash dump as a plain record with read/write properties: file name,
 * native and managed stack text, faulting module, exception type and address, and a client status.
 * Custom serialization writes each field under its own field name in GetObjectData, and the
 * deserialization constructor reads those same names back, so the two lists must stay in step.
 */
namespace TALVEREL.Networking.CH.Client
{
    [System.Serializable()]
    public class CrashDumpInfo : System.Runtime.Serialization.ISerializable
    {
	private string _fileName = "";
        private string _stackTrace = "";
        private string _managedStack = "";
        private string _faultingModule="";
        private int _exceptionType=0;
        private int _exceptionAddress=0;
        private ClientStatus _status = ClientStatus.None;

        
	public CrashDumpInfo()
	{
	}
        
	/// <summary>
	/// The formatter calls this when deserializing; a key absent from info throws
	/// SerializationException, so renaming a key in only one method breaks reading.
	/// </summary>
	public CrashDumpInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
	{
            _fileName = info.GetString("_fileName");
            _stackTrace=info.GetString("_stackTrace");
            _managedStack=info.GetString("_managedStack");
            _faultingModule=info.GetString("_faultingModule");
            _exceptionType=info.GetInt32("_exceptionType");
            _exceptionAddress=info.GetInt32("_exceptionAddress");
            // The status is stored as the enum value but read back as Int32 and cast, so
            // ClientStatus needs an Int32-compatible underlying type.
            _status=(ClientStatus)info.GetInt32("_status");
        }
        
	public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
	{
            info.AddValue("_fileName", _fileName);
            info.AddValue("_stackTrace", _stackTrace);
            info.AddValue("_managedStack", _managedStack);
            info.AddValue("_faultingModule", _faultingModule);
            info.AddValue("_exceptionType", _exceptionType);
            info.AddValue("_exceptionAddress", _exceptionAddress);
            // The order of these keys does not matter; only their names must match the
            // constructor.
            info.AddValue("_status", _status);
	}
        
	public string FileName
	{
		get {
			return _fileName;
		}
		set {
			_fileName = value;
		}
	}
	public string StackTrace
	{
		get {
			return _stackTrace;
		}
		set {
			_stackTrace = value;
		}
	}
	public string ManagedStack
	{
		get {
			return _managedStack;
		}
		set {
			_managedStack = value;
		}
	}
	public string FaultingModule
	{
		get {
			return _faultingModule;
		}
		set {
			_faultingModule = value;
		}
	}
	public int ExceptionType
	{
		get {
			return _exceptionType;
		}
		set {
			_exceptionType = value;
		}
	}
	public int ExceptionAddress
	{
		get {
			return _exceptionAddress;
		}
		set {
			_exceptionAddress = value;
		}
	}
	public ClientStatus ClientStatus
	{
		get {
			return _status;
		}
		set {
			_status = value;
		}
	}
    }
}
