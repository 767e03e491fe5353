/*
 * Lays out one fixed-size record as a sequential struct with one-byte packing, so the marshaler
 * places each field directly after the one before it with no padding. Seven 4-byte ints come
 * first, then inline character buffers. Under the default ANSI character set each ByValTStr buffer
 * takes exactly SizeConst bytes, so the record is 28 + 797 = 825 bytes in all. Adding, removing,
 * resizing or moving any field shifts the offset of every field after it.
 */
namespace TALVEREL.Unmanaged.Structures
{
  using System;
  using System.Runtime.InteropServices;

  // Record Type 130
  [StructLayout(LayoutKind.Sequential, Pack=1)]
  public struct mrrcov
  {
     /// <summary>
     /// The seven ints fill offsets 0 to 27 and pass through as raw 32-bit values with no
     /// conversion.
     /// </summary>
     public int     MRRCOV_UID;
     public int     D_Extract;
     public int     D_List_Effective;
     public int     DDI;
     public int     Step_DDI;
     public int     Max_Amt_Time_Start;
     public int     Max_Amt_Time_End;
     /// <summary>
     /// SizeConst counts the terminating null, so this buffer keeps two characters. A longer
     /// managed string is cut to fit when marshaled out, and a value read back stops at the first
     /// null. The same rule holds for every ByValTStr field below.
     /// </summary>
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=3)]
     public String  Version_Num;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=6) ]
     public String  Supplier;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=36) ]
     public String  Source_Name;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=11) ]
     public String  Coverage_List_ID;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=3) ]
     public String  Coverage_List_Type;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=41) ]
     public String  Coverage_ID;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=101) ]
     public String  Message_Short;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=201) ]
     public String  Message_Long;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=3) ]
     public String  Step_Drug_Qual;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=6) ]
     public String  Class_ID_Step;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=6) ]
     public String  Subclass_ID_Step;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=3) ]
     public String  Drugs_To_Try_Num;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
     public String  Step_Order;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=16) ]
     public String  Diagnosis_Code;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=3) ]
     public String  Diagnosis_Code_Qualifier;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=61) ]
     public String  Drug_Class;
     /// <summary>
     /// Amounts and ages are carried as text, not numbers. Max_Amt keeps up to 10 characters and
     /// Min_Age and Max_Age up to 3 each, so any arithmetic needs a parse first.
     /// </summary>
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=11) ]
     public String  Max_Amt;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=3) ]
     public String  Max_Amt_Qualifier;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=3) ]
     public String  Max_Amt_Time;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=5) ]
     public String  Max_Amt_Time_Units;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=4) ]
     public String  Min_Age;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
     public String  Min_Age_Qualifier;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=4) ]
     public String  Max_Age;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
     public String  Max_Age_Qualifier;
     /// <summary>
     /// A size of 2 leaves room for one character plus the null.
     /// </summary>
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=2) ]
     public String  Gender;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=3) ]
     public String  Resource_Link_Type;
     /// <summary>
     /// The last and largest buffer starts at offset 569 (825 - 256) and keeps at most 255
     /// characters.
     /// </summary>
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst=256) ]
     public String  URL;
  }
}
