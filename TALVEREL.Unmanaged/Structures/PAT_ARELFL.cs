/*
 * Maps a packed record of one int followed by two inline text buffers that keep 35 and 80
 * characters, 4 + 36 + 81 = 121 bytes with no padding.
 */
namespace TALVEREL.Unmanaged.Structures
{
  using System;
  using System.Runtime.InteropServices;

  // Record Type 114
  [StructLayout(LayoutKind.Sequential, Pack=1)]
  public struct pat_arelfl
  {
     public int ARELFL_UID;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=36)]
     public String PBM_Name;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=81)]
     public String Health_Plan_Name;
  }
}
