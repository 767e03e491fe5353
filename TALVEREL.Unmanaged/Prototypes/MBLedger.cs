/*
 * Declares stdcall exports of MBLedger.dll for reading ledger charges, posting charge and payment
 * batches held in ADO recordsets, writing audit and transaction entries, looking up messages and
 * totalling a collection ID. Results travel back through ref parameters: SAFEARRAY-marshalled
 * struct arrays the DLL may replace, recordset references and scalar outputs. Every call also
 * takes a tvbPerror block by reference and returns an int. Strings go out as ANSI because no
 * CharSet is set.
 */
using System.Runtime.InteropServices;
using TALVEREL.Unmanaged.Structures;

namespace TALVEREL.Unmanaged.Prototypes
{
    /// <summary>
    /// This class represents the exposed portions of the Ledger API unmanaged DLL wrapper.
    /// </summary>
    public class MBLedger
    {
        /// <summary>
        /// The charges array is passed as a pointer to a SAFEARRAY. After the call, the managed
        /// reference can point to a different array sized by the DLL rather than the one passed in.
        /// </summary>
        [DllImport("MBLedger.dll", EntryPoint = "MB_Read_Charge_For_PayAdj_Posting", CallingConvention = CallingConvention.StdCall)]
        public static extern int MB_Read_Charge_For_PayAdj_Posting(
            ref tvbLedgerListConstraint pstLedgerListConstraint,
            [MarshalAs(UnmanagedType.SafeArray)] ref tvbLedgerCharge[] ppstLedgerCharge,
            ref tvbPerror pstPerror);


        /// <summary>
        /// Recordsets are passed by reference as COM interface pointers, so the DLL can hand back a
        /// different Recordset object; skipAuditWrites is a plain int flag given last.
        /// </summary>
        [DllImport("MBLedger.dll", EntryPoint = "MB_Post_Payments_Records", CallingConvention = CallingConvention.StdCall)]
        public static extern int MB_Post_Payments_Records(
            ref ADODB.Recordset spRSPayments,
            ref ADODB.Recordset spRSAuditNotes,
            ref tvbPerror pstPerrorr,
            int skipAuditWrites);

        [DllImport("MBLedger.dll", EntryPoint = "MB_Post_Charge_Records", CallingConvention = CallingConvention.StdCall)]
        public static extern int MB_Post_Charge_Records(
            ref ADODB.Recordset spRSCharge,
            ref ADODB.Recordset spRSChargeEX,
            ref ADODB.Recordset spRSAddClaimHCFA,
            ref ADODB.Recordset spRSAddClaimUB92,
            ref ADODB.Recordset spRSUserdata,
            ref ADODB.Recordset spAuditNotes,
            ref tvbPerror pstPerror);

        /// <summary>
        /// This call and MB_getaprvd each take a single structure by reference, which the DLL reads
        /// and can write back into.
        /// </summary>
        [DllImport("MBLedger.dll", EntryPoint = "MB_getapply", CallingConvention = CallingConvention.StdCall)]
        public static extern int MB_getapply(
            ref tvbLedgerGAPLYStruct pstLedgerGAPLY,
            ref tvbPerror pstPerror);

        [DllImport("MBLedger.dll", EntryPoint = "MB_getaprvd", CallingConvention = CallingConvention.StdCall)]
        public static extern int MB_getaprvd(
            ref tvbLedgerGAPRV pstLedgerGAPRV,
            ref tvbPerror pstPerror);

        [DllImport("MBLedger.dll", EntryPoint = "MB_Single_Read_Ledger_Charge_Record", CallingConvention = CallingConvention.StdCall)]
        public static extern int MB_Single_Read_Ledger_Charge_Record(int TPLRead, 
                                                                     [MarshalAs(UnmanagedType.SafeArray)] ref tvbLedgerCharge[] ppstLedgerCharge, 
                                                                     ref tvbPerror pstPerror, 
                                                                     int isReversalRead);

        /// <summary>
        /// lkCount is passed by reference next to the SAFEARRAY of results, so the DLL can report a
        /// count alongside the array it returns.
        /// </summary>
        [DllImport("MBLedger.dll", EntryPoint = "MB_Lookup_Message", CallingConvention = CallingConvention.StdCall)]
        public static extern int MB_Lookup_Message([MarshalAs(UnmanagedType.SafeArray)] ref tvbLedgerMSGResult[] ppstLedgerMSGResult, 
                                                    ref int lkCount, 
                                                    ref tvbPerror pstPerror);

        /// <summary>
        /// type and isCharge are marshalled as 16-bit values. The original and updated charge
        /// arrays and payment arrays are all passed by reference as SAFEARRAYs, so any of them may
        /// be replaced on return.
        /// </summary>
        [DllImport("MBLedger.dll", EntryPoint = "MB_Add_Update_Audit", CallingConvention = CallingConvention.StdCall)]
        public static extern int MB_Add_Update_Audit(short type, 
                                                    string accttype,
                                                    short isCharge,
                                                    [MarshalAs(UnmanagedType.SafeArray)] ref tvbLedgerCharge[] ppstOrigLedgerCharge, 
                                                    [MarshalAs(UnmanagedType.SafeArray)] ref tvbLedgerCharge[] ppstUpdatedLedgerCharge, 
                                                    [MarshalAs(UnmanagedType.SafeArray)] ref tvbLedgerPayment[] ppstOrigLedgerPayment, 
                                                    [MarshalAs(UnmanagedType.SafeArray)] ref tvbLedgerPayment[] ppstUpdatedLedgerPayment, 
													ref tvbPerror pstPerror);

        /// <summary>
        /// Takes the same arguments as MB_Add_Update_Audit, with an extra name string after
        /// accttype.
        /// </summary>
        [DllImport("MBLedger.dll", EntryPoint = "MB_Add_Update_Transaction", CallingConvention = CallingConvention.StdCall)]
        public static extern int MB_Add_Update_Transaction(
            short type,
            string accttype,
            string name,
            short isCharge,
            [MarshalAs(UnmanagedType.SafeArray)] ref tvbLedgerCharge[] ppstOrigLedgerCharge, 
            [MarshalAs(UnmanagedType.SafeArray)] ref tvbLedgerCharge[] ppstUpdatedLedgerCharge, 
            [MarshalAs(UnmanagedType.SafeArray)] ref tvbLedgerPayment[] ppstOrigLedgerPayment, 
            [MarshalAs(UnmanagedType.SafeArray)] ref tvbLedgerPayment[] ppstUpdatedLedgerPayment, 
            ref tvbPerror pstPerror);

        /// <summary>
        /// The total is written into Total_Amt through the reference; the int return value is not
        /// the amount.
        /// </summary>
        [DllImport("MBLedger.dll", EntryPoint = "MB_Get_CollectionID_Total", CallingConvention = CallingConvention.StdCall)]
        public static extern int MB_Get_CollectionID_Total(
            string       Acct_ID,
            int          GTID, 
            int          Collection_ID,
            ref double   Total_Amt, 
            ref tvbPerror pstPerror);
    }
}
