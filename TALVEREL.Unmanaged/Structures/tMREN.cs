/*
 * Lays out a definition record as one Int32, three Int16 values and twenty-nine inline text
 * buffers, in default sequential layout. Every field after the Int16s is a one-byte-per-character
 * buffer, so no padding falls between fields. The buffers start at offset 10 and total 909 bytes,
 * and the struct is rounded up from 919 to 920 bytes. Each buffer keeps one character fewer than
 * its SizeConst.
 */
namespace TALVEREL.Unmanaged.Structures
{
  using System;
  using System.Runtime.InteropServices;

  // Record Type 080

  public struct tMREN
  {
     public Int32   Element_UID;
     /// <summary>
     /// These three are 16-bit, so each holds only -32768 to 32767 and takes 2 bytes, putting the
     /// first buffer at offset 10.
     /// </summary>
     public Int16   Element_Data_Length;
     public Int16   Element_Ctrl_Length;
     public Int16   Element_Sequence;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
     public String  Element_Type;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
     public String  Element_Definition;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
     public String  Element_Label;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
     public String  Element_Name;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
     public String  Element_Name_UC;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
     public String  Element_Desc;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
     public String  Element_Units;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
     public String  Element_Alt_Units;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
     public String  Element_Univ_Conv;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 46)]
     public String  Element_Formula;
     /// <summary>
     /// The largest buffer sits at offset 251 (10 + 241 bytes of earlier buffers) and keeps up to
     /// 200 characters.
     /// </summary>
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 201)]
     public String  Element_Rule_File;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
     public String  Element_Data_Type;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
     public String  Element_Entry_Type;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
     public String  Element_List;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
     public String  Element_Attrib_Type;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
     public String  Element_Attrib_List;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
     public String  Element_Access;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 46)]
     public String  Element_Xref;
     /// <summary>
     /// The two code slots share one shape: Code1 and Code2 each keep 18 characters, their type
     /// buffers 30 and their version buffers 10.
     /// </summary>
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 19)]
     public String  Element_Code1;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 19)]
     public String  Element_Code2;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
     public String  Element_Code1_Type;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
     public String  Element_Code2_Type;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
     public String  Element_Code1_Ver;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
     public String  Element_Code2_Ver;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
     public String  Element_Source;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
     public String  Element_Profile;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
     public String  Element_Misc;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
     public String  Element_Provenance;
     /// <summary>
     /// The last buffer ends at offset 919. Appending a field keeps earlier offsets, but inserting
     /// one anywhere above moves all that follow.
     /// </summary>
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)]
     public String  Element_Ctrl_Event;
  }
}
