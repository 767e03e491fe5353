/*
 * Binds one cdecl export from TALVEREL.API.NetWrapper.dll that takes IDs and counts as ints. It
 * hands back a DDI through retDDI and a view-item structure through pstViewItems, both passed by
 * reference.
 */
using System.Runtime.InteropServices;
using TALVEREL.Unmanaged.Structures;

namespace TALVEREL.Unmanaged.Prototypes
{
    public class RxHub
    {
        [DllImport("TALVEREL.API.NetWrapper.dll", EntryPoint = "PP_ShowRxHubDetails", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_ShowRxHubDetails(int lPTID,
                                                     int lDDI,
                                                     int lARELFL_UID,
                                                     int nAlternatives,
                                                     int nRenew, 
                                                     ref int retDDI, 
                                                     ref tRxHubViewItems pstViewItems);
    }
}
