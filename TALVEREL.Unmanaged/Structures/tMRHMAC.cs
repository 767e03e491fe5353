/*
 * Packs a 19-byte name buffer and a 5-byte buffer into 24 bytes. The name keeps 18 characters, the
 * same size as szHMName in tHMDueDateOptions.
 */
namespace TALVEREL.Unmanaged.Structures
{
  using System;
  using System.Runtime.InteropServices;

  // Record Type 032
  [StructLayout(LayoutKind.Sequential, Pack=1)]
  public struct tMRHMAC
  {
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=19)]
     public String HM_Name;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=5)]
     public String Acc_Lev;
  }
}
