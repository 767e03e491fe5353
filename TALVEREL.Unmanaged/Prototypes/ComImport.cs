using System;
using System.Runtime.InteropServices;
using TALVEREL.Unmanaged.Structures;

namespace TALVEREL.Unmanaged.Prototypes
{
    /// <summary>
    /// Holds the managed declaration of IOleCommandTarget, which is used to send command ids to a
    /// COM object through Exec.
    /// </summary>
    public class ComImport
    {
	
	    /*
	    ********************************* PROTOTYPES **********************************
	    This section contains prototypes for each DLL to which an interface is supported
	    ******************************* END PROTOTYPES ********************************
	    */
	    #region IOleCommandTarget
	    // We need to define this interface as a managed type
	    // in order to invoke it. The InterfaceType attribute
	    // is required to declare it as IUnknown-based.
	    // The Guid attribute is constructed from the uuid 
	    // of the interface in the h file.

	    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), 
	    Guid("b722bccb-4e68-101b-a2bc-00aa00404770")]

	    public interface IOleCommandTarget 
	    {			
		    // Interface methods must be in the same order that they 
		    // are defined in the.h interface definition file.

		    // Not all of the members of this interface need
		    // to be defined when we use it for invoking
		    // a single method. We do, however, have to make
		    // sure that we use the correct signature for
		    // each of the members that we do actually use.
		    // We must also declare enough methods to make sure
		    // that the Exec method ends up with the proper
		    // slot number in the Vtable.
		
		    // This method must be declared first in the interface because it's first in the vtable.
		    // Even if we don't want to invoke this method, we 
		    // must declare it first in the ComImport interface,
		    // so that the runtime calls the right method.
		    // The runtime always invokes method by slot numbers
		    // in the Vtable rather than by method name.

		    void QueryStatus(ref Guid pguidCmdGroup, uint cCmds, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] OLECMD[] prgCmds, ref OLECMDTEXT CmdText);

		    // Because this method is second in the vtable,
		    // we can name the method anything we like,
		    // but the declaration must match the method signature in the Vtable.

		    void Exec(ref Guid pguidCmdGroup, UInt32 nCmdId, UInt32 nCmdExecOpt, ref object pvaIn, ref object pvaOut); 
	    }

	    #endregion IOleCommandTarget
    }
}
