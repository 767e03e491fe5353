using System;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures
{
    /// <summary>
    /// Structures named by PPUtilities prototypes that nothing calls (PP_GetPPResultTypes,
    /// PR_Get_Printer_Info, PP_GetDefault_Prn); their fields are not known here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MIREC_PAT_CHART
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct PrinterInfo
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct PPPRNT
    {
    }
}
