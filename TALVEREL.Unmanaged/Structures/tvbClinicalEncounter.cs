/*
 * A record exchanged with native code by value. The integers are copied as 4-byte values, and each
 * string goes into a fixed inline character buffer. The struct has no StructLayout attribute, so
 * it uses sequential layout with the default ANSI character set, one byte per character. Field
 * order and the SizeConst values must therefore match the native record exactly.
 */
using System;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures {
	public struct tvbClinicalEncounter {
		/// <summary>
		/// The D_ and T_ fields are paired integers, not DateTime values. Any conversion happens
		/// outside this struct.
		/// </summary>
		public int PPCENC_UID;
		public int PTID;
		public int D_Created;
		public int T_Created;
		public int D_Encounter;
		public int T_Encounter;
		public int D_Printed_Summ;
		public int T_Printed_Summ;
		public int D_Elect_Summ;
		public int T_Elect_Summ;
		/// <summary>
		/// ByValTStr reserves SizeConst characters including the null terminator, so Encounter_Type
		/// carries at most 50 characters. Each 2-slot field below holds one.
		/// </summary>
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 51 )] public String Encounter_Type;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 7 )] public String PVID;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 11 )] public String Practice_ID;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 2 )] public String TOC_Inbound;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 2 )] public String TOC_Outbound;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 2 )] public String TOC_Summ_Prov_Phys;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 2 )] public String TOC_Summ_Prov_Elec;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 2 )] public String Med_Recon;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 2 )] public String Printed_Summ;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 2 )] public String Elect_Summ;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 2 )] public String Refused_Summ;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 2 )] public String Status;
		[MarshalAs( UnmanagedType.ByValTStr, SizeConst = 2 )] public String Ed_Resources_Provided;
		public int OPID;
	}
} 
