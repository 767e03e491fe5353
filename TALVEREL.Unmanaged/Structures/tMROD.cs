/*
 * Lays out a packed record made only of inline text buffers and two single chars, so under
 * one-byte packing and the default ANSI character set every field starts exactly where the
 * previous one ends. The buffers here use round sizes such as 30, 10 and 2. Because SizeConst
 * still counts the terminating null, each one keeps one character fewer than its size. The fields
 * add up to 827 bytes. Any change in a size or in field order moves every later offset.
 */
namespace TALVEREL.Unmanaged.Structures
{
  using System;
  using System.Runtime.InteropServices;

  // Record Type 091
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct tMROD
  {
    /// <summary>
    /// With a SizeConst of 30 this keeps 29 characters. A longer name is truncated on the way out.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=30) ]
    public string Order_Name;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=45) ]
    public string Order_Desc;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=15) ]
    public string Order_Type;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=30) ]
    public string Order_Name_Key;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=30) ]
    public string Dialog_Name;
    /// <summary>
    /// Cost is carried as text of up to 9 characters, so it must be parsed before any arithmetic.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=10) ]
    public string Order_Cost;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=31) ]
    public string Order_Workflow;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=50) ]
    public string Order_Req;
    /// <summary>
    /// Routine and Stat each keep 7 characters.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=8) ]
    public string Routine;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=8) ]
    public string Stat;

    /// <summary>
    /// The first ten text fields take 257 bytes, so this buffer starts at offset 257. The ten
    /// procedure code buffers that follow each keep 9 characters and run to offset 366.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=10) ]
    public string Facility_ID;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=10) ]
    public string Proc_Code1;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=10) ]
    public string Proc_Code2;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=10) ]
    public string Proc_Code3;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=10) ]
    public string Proc_Code4;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=10) ]
    public string Proc_Code5;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=10) ]
    public string Proc_Code6;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=10) ]
    public string Proc_Code7;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=10) ]
    public string Proc_Code8;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=10) ]
    public string Proc_Code9;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=10) ]
    public string Proc_Code10;

    /// <summary>
    /// A char field under the default ANSI character set marshals as one byte, not two. It sits at
    /// offset 367, directly between the last procedure code and Order_Note.
    /// </summary>
    public char Dx_Req;
    /// <summary>
    /// The largest buffer, at offset 368, keeps up to 249 characters.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=250) ]
    public string Order_Note;
    /// <summary>
    /// These four flags each take 6 bytes and keep up to 5 characters.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=6) ]
    public string SingleOrSet;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=6) ]
    public string Pending;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=6) ]
    public string Print_Immed;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=6) ]
    public string Transmit_Immed;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=10) ]
    public string Order_Flags;
    /// <summary>
    /// Like Dx_Req, this is a single one-byte char, at offset 652. It is followed directly by the
    /// 4-byte Ref_Type buffer.
    /// </summary>
    public char Referral;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=4) ]
    public string Ref_Type;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=10) ]
    public string Ref_Specialty;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=50) ]
    public string Order_Rule;
    /// <summary>
    /// Forty modifier buffers follow, four per procedure number from Proc1 to Proc10, starting at
    /// offset 717. Each buffer is 2 bytes and so keeps one character plus the null. A two-character
    /// value is cut to its first character when marshaled out.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc1_Modifier1;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc1_Modifier2;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc1_Modifier3;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc1_Modifier4;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc2_Modifier1;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc2_Modifier2;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc2_Modifier3;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc2_Modifier4;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc3_Modifier1;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc3_Modifier2;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc3_Modifier3;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc3_Modifier4;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc4_Modifier1;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc4_Modifier2;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc4_Modifier3;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc4_Modifier4;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc5_Modifier1;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc5_Modifier2;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc5_Modifier3;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc5_Modifier4;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc6_Modifier1;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc6_Modifier2;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc6_Modifier3;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc6_Modifier4;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc7_Modifier1;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc7_Modifier2;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc7_Modifier3;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc7_Modifier4;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc8_Modifier1;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc8_Modifier2;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc8_Modifier3;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc8_Modifier4;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc9_Modifier1;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc9_Modifier2;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc9_Modifier3;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc9_Modifier4;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc10_Modifier1;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc10_Modifier2;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc10_Modifier3;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
    public string Proc10_Modifier4;

    /// <summary>
    /// Starts at offset 797 (717 + 80 bytes of modifiers) and ends the record at 827 bytes.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=30) ]
    public string Group_Type;
  }
}
