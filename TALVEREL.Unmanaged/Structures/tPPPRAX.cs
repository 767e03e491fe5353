/*
 * Mirrors one PPPRAX table record as an 89-byte packed block, holding its text in raw character
 * arrays rather than null-terminated strings.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures
{
  ///*****************************************************************************/
  ///*                     PPPRAX Structure Definition                           */
  ///*****************************************************************************/

  /// Structure created from Table PPPRAX
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct tPPPRAX
  {
    public Int32 D_Pract_UD;            /// USE_iSTRDLL_i
    public Int32 Pract_UD_Numeric;  
    /// <summary>
    /// ByValArray fields copy exactly SizeConst characters with no terminator. Assigned arrays must
    /// be that long, and values read back need their padding trimmed.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
    public char[] Practice_ID; 
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
    public char[] Pract_UD_Label;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)]
    public char[] Pract_UD_AlphaN;
    public char Pract_UD_Memo;  
  };
}
