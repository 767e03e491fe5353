/*
 * A native file-attachment record marshaled in one block. It uses sequential layout and one-byte
 * ANSI strings in fixed inline buffers, so field order and buffer sizes define the native offsets.
 */
using System;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures {
	public struct tvbFileInfo {
		public int PTID;
		public int D_File;
		public int T_File;
		public int File_Seq;
		public int File_Check;
		public int Pat_Seq;
		/// <summary>
		/// The six ints end at offset 24, and this short fills 24–26. The ANSI buffers after it
		/// need no alignment, so File_Type starts at byte 26.
		/// </summary>
		public short File_mrrec;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 6 )] public String File_Type;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 11 )] public String File_Info;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 51 )] public String File_Title;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 7 )] public String PVID;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 201 )] public String File_Path;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 6 )] public String File_Ext;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 41 )] public String Alt_ID;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 4 )] public String Alt_Type;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 11 )] public String Practice_ID;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 4 )] public String File_Current;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 6 )] public String File_Version;
		/// <summary>
		/// Image and Study each hold up to 260 characters plus the terminator.
		/// </summary>
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 261 )] public String Image;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 261)] public String Study;
	}
}
