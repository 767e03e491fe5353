/*
 * Holds four ints at offsets 0 to 15, then title and path buffers keeping 49 and 199 characters,
 * in default sequential layout, so the 266 bytes of fields are rounded up to 268.
 */
namespace TALVEREL.Unmanaged.Structures
{
  using System;
  using System.Runtime.InteropServices;

  public struct tAttachment
  {
     public int    Msg_ID;
     public int    PTID;
     public int    File_Seq;
     public int    Msg_Link_Order;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
     public String File_Title;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 200)]
     public String File_Path;
  }
}
