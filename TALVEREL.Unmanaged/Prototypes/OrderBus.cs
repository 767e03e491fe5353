/*
 * Binds one cdecl export of OrderBus.dll, found by its method name. It receives an order structure
 * by reference along with a cross-reference file name and a user ID, and also takes a tDLLError
 * block.
 */
using System.Runtime.InteropServices;
using TALVEREL.Unmanaged.Structures;

namespace TALVEREL.Unmanaged.Prototypes
{
    public class OrderBus
    {
        [DllImport("OrderBus.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int OtherOrderIsCompleted(ref tOtherOrder         pstOtherOrder,
                                                       string                  szXRefFile,
                                                       string                  szUserID,
                                                       ref  tDLLError pstDLLError);

    }
}
