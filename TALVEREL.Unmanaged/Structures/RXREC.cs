/*
 * Fixes the exact binary layout of one RXREC record so the interop marshaler can copy it to and
 * from unmanaged memory. Pack = 1 inserts no padding, so each field's offset is the running sum of
 * the sizes before it: eight Int32 fields, then twenty-six Int16 fields, then fixed-length text.
 * Each ByValTStr string becomes an inline buffer of SizeConst characters, one byte each under the
 * default ANSI character set. Field order and every SizeConst must therefore match the stored
 * layout exactly, because changing either shifts every later field.
 */
using System;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures
{
    /// <summary>
    /// This structure is used for read/write access to the RXREC status file on the server.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RXREC
    {
        /// <summary>
        /// The eight Int32 fields occupy offsets 0 to 31: mrrx_uid at 0, ptid at 4, and so on up to
        /// ARELFL_UID at 28.
        /// </summary>
        public Int32 mrrx_uid;
        public Int32 ptid;
        public Int32 kdc1;
        public Int32 OPID_Sig1;
        public Int32 OPID_Sig2;
        public Int32 OPID_Creator;
        public Int32 OPID_Sender;
        /// <summary>
        /// Same name and Int32 type as ARELFL_UID in arelfl and apiPPRXER, so values can be
        /// assigned across those records without conversion.
        /// </summary>
        public Int32 ARELFL_UID;
        /// <summary>
        /// The Int16 block runs from offset 32 (rxdate) to 83 (Rx_Refills_left). Values are limited
        /// to -32768..32767, and assigning a wider integer needs an explicit cast that silently
        /// wraps out-of-range numbers in an unchecked context.
        /// </summary>
        public Int16 rxdate;
        public Int16 rxtime;
        public Int16 ordate;
        public Int16 ortime;
        public Int16 dcdate;
        public Int16 dctime;
        public Int16 D_Sign1;
        public Int16 T_Sign1;
        public Int16 D_Sign2;
        public Int16 T_Sign2;
        public Int16 D_Pat_pickup1;
        public Int16 T_Pat_pickup1;
        public Int16 D_Pat_pickuplast;
        public Int16 T_Pat_pickuplast;
        public Int16 D_Rx_Authorized;
        public Int16 T_Rx_Authorized;
        public Int16 svrxdate;
        public Int16 svrxtime;
        public Int16 svdcdate;
        public Int16 svdctime;
        public Int16 D_Next_Print;
        public Int16 duration;
        public Int16 refills;
        public Int16 sequence;
        public Int16 svrefills;
        public Int16 Rx_Refills_left;
        /// <summary>
        /// Text starts at offset 84, and medname fills bytes 84 to 114. On write the marshaler
        /// keeps at most 30 characters and adds a terminating null, so a longer name is cut to its
        /// first 30.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)] public String medname;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 26)] public String size;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)] public String rxam;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 26)] public String freq;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public String rxtake;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)] public String rxform;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public String Rx_Size_Unit;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public String Rx_Take_Unit;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public String Rx_Amt_Unit;
        /// <summary>
        /// Each of these 7-byte buffers holds up to six characters, the same size as
        /// apiPPRXER.PVID.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)] public String pvid;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)] public String PVID_Cosign;
        /// <summary>
        /// The only single-byte numeric field, at offset 291 (84 plus the 207 bytes of text before
        /// it). With Pack = 1 the route buffer starts directly after it, at 292.
        /// </summary>
        public byte type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)] public String route;
        /// <summary>
        /// A SizeConst of 2 leaves room for one character plus the terminating null, so these flags
        /// carry a single character; anything longer is cut to its first character when marshaled
        /// out.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String print;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String svprint;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)] public String tfbits;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)] public String pharmacy;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Rx_Electronic_Sent;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)] public String Rx_Tracking;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)] public String Rx_Tracking2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)] public String NDC;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)] public String Pharmacy_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public String Practice_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Extended_Sig;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Use_Extended_only;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Rx_Note;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Limit_Refills;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Change_Sig_Req;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Outside;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String OTC;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Substitution_OK;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Progress_Note;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)] public String Allergy_Warn;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)] public String Interact_Warn;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String DEA_Class;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Patient_Handout;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Rx_Signed;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Rx_Suspend;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public String Indication1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public String Indication2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Rx_Oper_Sig1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Rx_Oper_Sig2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)] public String Rx_Misc;
        /// <summary>
        /// Each provider signature buffer is 65 bytes, holding at most 64 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 65)] public String Prov_Sig1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 65)] public String Prov_Sig2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String Rx_Non_Medication;
        /// <summary>
        /// Holds up to three characters, while Formulary_Status in apiPPRXER, mrfrml and mrrcop
        /// holds two, so a three-character value copied into those is truncated.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)] public String FormularyStatus;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)] public String RxNormID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public String ThirdPartyRest;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)] public String DosageForm_CCode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)] public String SUM_CCode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)] public String PotencyUnitCCode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)] public String Ind1Qual;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)] public String Ind2Qual;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)] public String Brand_Generic; 
        /// <summary>
        /// Last field, ending at byte 768. The 84 bytes of integers, 684 bytes of text and the
        /// one-byte type field give 769 bytes in all, the byte count any buffer for one record must
        /// match.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 51)] public String Rx_Provenance;
    }
}
