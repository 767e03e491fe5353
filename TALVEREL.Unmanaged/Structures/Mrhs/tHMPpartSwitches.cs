/*
 * Lays out a block of thirteen 32-bit integers followed by seven fixed 31-byte text fields so that
 * it can be marshalled to and from native memory. Pack = 1 inserts no padding, so the native
 * record is 13 × 4 + 7 × 31 = 269 bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures.Mrhs
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tHMPpartSwitches
    {
        public Int32 bProbListProtocol;
        public Int32 bProbNoteProtocol;
        public Int32 bMedicationProtocol;
        public Int32 bMedicationNoteProtocol;
        public Int32 bUsePatReg;
        public Int32 bRMeansN;
        public Int32 bOMeansX;
        public Int32 bDrugIntExists;
        public Int32 bTextDataLoaderMedProtocol;
        public Int32 bTextDataLoaderProbProtocol;
        public Int32 bUsePrimaryProviderAgeSexTemplate;
        public Int32 bAllowProviderAgeSexTemplates;
        public Int32 testDateOffset;
        /// <summary>
        /// The strings start at byte offset 52. Each holds at most 30 characters plus a terminator.
        /// Reordering the fields or changing any SizeConst moves every field after it and breaks
        /// agreement with the native layout.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string HM_Result_X;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string HM_Result_R;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string HM_Result_E;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string HM_Result_N;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string HM_Result_P;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string HM_Result_O;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string HM_Result_T;
    }
}
