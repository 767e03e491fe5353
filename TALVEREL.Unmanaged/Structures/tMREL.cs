/*
 * Lays out a record of ten 4-byte ints followed by eleven inline text buffers, using default
 * sequential layout rather than Pack=1. The ints fill offsets 0 to 39 and the buffers add 323
 * bytes. The struct is then rounded to a multiple of 4, so the marshaled size is 364 bytes, not
 * 363.
 */
namespace TALVEREL.Unmanaged.Structures
{
  using System;
  using System.Runtime.InteropServices;

  // Record Type 081

  public struct tMREL
  {
     /// <summary>
     /// All ten ints come before the strings, so no padding falls between fields and only the tail
     /// is padded. Putting an int after a string would add alignment bytes there.
     /// </summary>
     public int       MREL_UID;
     public int       Ordinal;
     public int       PTID;
     public int       OPID;
     public int       OPID_Change;
     public int       D_Element;
     public int       T_Element;
     public int       D_Change_Element;
     public int       T_Change_Element;
     public int       Signature;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7) ]
     public String    PVID;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31) ]
     public String    Element_Name;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31) ]
     public String    Default_Template;
     /// <summary>
     /// The result is stored as text of at most 100 characters, so numeric results must be parsed
     /// by the caller.
     /// </summary>
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 101) ]
     public String    Element_Result;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11) ]
     public String    Element_Units;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51) ]
     public String    Element_Attrib;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3) ]
     public String    Element_HLNA;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4) ]
     public String    Current;
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2) ]
     public String    NoteF;
     /// <summary>
     /// Holds up to 30 characters, like Element_Name and Default_Template.
     /// </summary>
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31) ]
     public String    Group;  // MRG_Name
     [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51) ]
     public String    Element_Provenance;
  }
}
