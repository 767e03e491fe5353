/*
 * Uses ByValArray char arrays instead of ByValTStr strings, so each array is copied whole with no
 * slot reserved for a null. After three shorts at offsets 0 to 5, the arrays hold 20, 20, 60 and 4
 * characters, and the packed record totals 110 bytes.
 */
namespace TALVEREL.Unmanaged.Structures
{
  using System;
  using System.Runtime.InteropServices;

  // Record Type 082
  
  [StructLayout(LayoutKind.Sequential, Pack=1)]
  public struct tMRLA
  {
     public short Label_Seq;
     public short Label_Grp;
     public short Label_Length;
     [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
     public Char[] Label_Area;
     [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
     public Char[] Label_Name;
     [MarshalAs(UnmanagedType.ByValArray, SizeConst=60)]
     public Char[] Label_Desc;
     [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
     public Char[] Label_Type;
  }
}
