/*
 * Uses default packing, so after the 19-byte name buffer at offset 4 the marshaler adds one
 * padding byte to align lDueDate at 24, giving 36 bytes. The name keeps 18 characters.
 */
namespace TALVEREL.Unmanaged.Structures
{
  using System;
  using System.Runtime.InteropServices;

  public struct tHMDueDateOptions
  {
     public int PTID;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 19)]
     public String szHMName;
     public int lDueDate;
     public int bUpToDate;
     public int nSeqNeeded;
   }
}
