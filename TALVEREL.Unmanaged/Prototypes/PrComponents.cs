/*
 * Declares the managed entry points into two native libraries, PrComponents.dll and
 * Infrastructure.dll, so the rest of the program can call them as static methods of one class.
 * Nothing here runs managed logic: each extern method is bound by its own name to a native export
 * of the same name when it is first called, and the runtime marshals arguments by the declared
 * calling convention. Results come back in three ways: an int return, structures and StringBuilder
 * buffers passed for the native side to fill, and ADODB Recordset COM objects. Many calls also
 * take a tpError or tvbPerror structure by reference for native error details, and several
 * Recordset methods take another method's Recordset as input.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using ADODB;
using TALVEREL.Unmanaged.Structures;

namespace TALVEREL.Unmanaged.Prototypes
{   
    /// <summary>
    /// Holds only static extern declarations and no fields, so any shared state lives inside the
    /// native libraries. No EntryPoint is given, so each method name must spell the native export
    /// exactly, and renaming one makes its first call fail with EntryPointNotFoundException. String
    /// parameters use the DllImport default ANSI marshaling, so text crosses as single-byte LPStr
    /// copies.
    /// </summary>
    public class PrComponents
    {        
        #region [ MultiRel Methods ]
        /// <summary>
        /// The tMREN is passed by reference so the native side can read it and write back into it;
        /// Cdecl must match how the export is built, because a mismatch unbalances the stack on
        /// return.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern int PP_Add_MREN(ref tMREN tMREN, ref tpError error);

        /// <summary>
        /// The tMREN is passed by reference so the native side can fill it for the given Key; the
        /// int return cannot carry the record itself, so callers read the struct after the call.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern int PP_Read_MREN(ref tMREN tMREN, int Key, ref tpError error);

        /// <summary>
        /// The tMREN layout in TALVEREL.Unmanaged.Structures must match the native structure byte
        /// for byte for this call and PP_Add_MREN to work.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern int PP_Update_MREN(ref tMREN tMREN, ref tpError error);

        /// <summary>
        /// Both strings are marshaled as one-way ANSI copies, so the native side cannot change the
        /// caller's name or type values.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern int PP_MREN_Exists(string name, string type, ref tpError error);

        /// <summary>
        /// sequence is a 16-bit short written back by reference, so the declared width must stay
        /// two bytes to match the slot the native side writes.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern int PP_Get_Last_MREN_Sequence(string type,
           ref short sequence, ref tpError error);

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern int PP_MREN_Definition_Exists(string type, string definition, ref tpError error);

        /// <summary>
        /// Takes no arguments and gives the element count used to size the array passed to
        /// PP_GetSystemTypes, so it is called before that method.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern int PP_GetCountOfSystemTypes();

        /// <summary>
        /// SizeParamIndex = 0 makes the marshaler take the array length from countOfSystemTypes;
        /// for example, if PP_GetCountOfSystemTypes returns 3, the caller allocates string[3] and
        /// passes 3, and [In, Out] copies the three native LPStr entries back into that array.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern int PP_GetSystemTypes(int countOfSystemTypes, [In, Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr, SizeParamIndex = 0)] string[] systemTypes);

        /// <summary>
        /// lResult is written back by reference and carries the lookup outcome apart from the int
        /// return; lDate and lTime are plain 32-bit integers in whatever form the native side
        /// expects.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern int PP_VitalExistsForThisDateTime(int lPTID, int lDate, int lTime, ref int lResult, ref tpError error);

        /// <summary>
        /// Same parameters as PP_VitalExistsForThisDateTime plus an ANSI name placed before
        /// lResult, so argument order differs between the two.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern int PP_VitalExistsForThisDateTimeName(int lPTID, int lDate, int lTime, string name, ref int lResult, ref tpError error);

        /// <summary>
        /// Mirrors PP_VitalExistsForThisDateTime for elements, with the same patient, date, time
        /// and by-reference lResult layout.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern int PP_ElementExistsForThisDateTime(int lPTID, int lDate, int lTime, ref int lResult, ref tpError error);

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern int PP_ElementExistsForThisDateTimeName(int lPTID, int lDate, int lTime, string name, ref int lResult, ref tpError error);
        #endregion [ MultiRel Methods ]

        #region [ Audit Methods ]
        /// <summary>
        /// Uses StdCall, unlike PP_WriteVitalClinicalAuditEvent below, and takes tvbPerror rather
        /// than tpError; bMT is a C# bool, which by default marshals as a four-byte Win32 BOOL, so
        /// true arrives as 1 in a 32-bit value.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        
        public static extern int MB_Add_PPAUDT_Record(ref tPPAUDT stPPAUDT, bool bMT, ref tvbPerror error);

        /// <summary>
        /// Success is a C# char; with the default ANSI setting it is marshaled as a single byte, so
        /// only characters that fit one ANSI byte pass unchanged. With no error struct, the int
        /// return is the only result.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern int PP_WriteVitalClinicalAuditEvent(int nVitalType, int lOPID, int lPTID, int lDate, int lTime, string pszName, string pszEvent, char Success);
        #endregion [ Audit Methods ]

        #region [ Profile Methods ]
        /// <summary>
        /// Returns an ADODB Recordset COM object; the runtime wraps the returned interface pointer
        /// for managed use, so the Recordset lives until that wrapper is released or collected.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Recordset PP_GetMRFPTemplate(int type, string pvid, string templateName, ref tpError error);
        #endregion [ Profile Methods ]

        #region [ Vital and Element Methods ]
        /// <summary>
        /// Takes the vital as a whole tMRVL by reference, the same struct type
        /// PP_GetMostRecentVital fills, so a record read there can be passed straight here.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern int PP_DeleteVital(ref tMRVL stMRVL, ref tpError error);

        /// <summary>
        /// Takes the tMREL by reference, so its managed layout must match the native structure just
        /// as tMRVL does for PP_DeleteVital.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern int PP_DeleteElement(ref tMREL stMREL, ref tpError error);

        /// <summary>
        /// Takes no arguments and no error struct, so the int return is the only output and depends
        /// only on state held inside the native library.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        
        public static extern int PP_IsCheckRange();

        /// <summary>
        /// Its Recordset is the kind the rsMRDD parameter of PP_GetPPMDDRList is named for;
        /// drugName and route are ANSI inputs.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        //WebView
        public static extern Recordset PP_GetMRDDList(string drugName, string route, ref tpError error);

        /// <summary>
        /// The Recordset is passed by reference, so the native side receives a pointer to the
        /// interface pointer and can replace the caller's object as well as read it.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        //WebView
        // Returns the list of most recent drug doses, at most one for each route at ONE level deeper than what is passed in	
        public static extern Recordset PP_GetPPMDDRList(ref Recordset rsMRDD, ref tpError error);

        /// <summary>
        /// route and doseType are ANSI inputs alongside rsPPMDDR, named for the result of
        /// PP_GetPPMDDRList; the spPPMDDS parameter of PP_GetPPMDPRList is named for what this
        /// returns.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        //WebView
        // Given a list of most recent drug doses groupings, returns the list of most recent drug doses, at most one for each route and dose type at ONE level deeper than what is passed in	
        public static extern Recordset PP_GetPPMDDSList(ref Recordset rsPPMDDR, string route, string doseType, ref tpError error);

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        //WebView
        // Given a list of most recent drug doses groupings, returns the list of most recent drug doses, at most one for each requested route and requested dose type at ONE level deeper than what is passed in	
        public static extern Recordset PP_GetPPMDPRList(ref Recordset spPPMDDS, ref tpError error);

        /// <summary>
        /// spPPMDPR is named for the result of PP_GetPPMDPRList, and PP_CalculateProfileScore takes
        /// a parameter of the same name and type.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        //WebView
        // Given a list of most recent drug parameters, remove the ones that do not apply to the requested indications	
        public static extern Recordset PP_GetIndications(ref Recordset spPPMDPR, string route, ref tpError error);

        /// <summary>
        /// Fills the tMRVL by reference for the given patient and vital type; the int return is
        /// separate from the record data.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        //WebView
        public static extern int PP_GetMostRecentVital(int lPTID, int nVitalType, ref tMRVL stMRVL, ref tpError error);

        /// <summary>
        /// Returns the int directly with no error struct; dWeight and dCreatClear cross as
        /// eight-byte doubles, and the Recordset is passed by reference like the chain above.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        //WebView
        public static extern int PP_CalculateProfileScore(ref Recordset spPPMDPR, int lPTID, double dWeight, double dCreatClear, string indicationCode);

        #endregion [ Vital and Element Methods ]

        #region [ DoseRecord Methods ]

        /// <summary>
        /// drug_Order_ID is an ANSI string input, and rows come back in an ADODB Recordset rather
        /// than a struct.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ADODB.Recordset PP_GetDoseRecord(string drug_Order_ID, ref tpError error);

        /// <summary>
        /// strExtSig is an output buffer: the marshaler hands the native side a buffer sized from
        /// the StringBuilder's Capacity and copies its text back afterwards, and no length is
        /// passed, so the capacity must cover the longest text written.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_GetExtSigString(string strDrugOrderID, StringBuilder strExtSig, ref tpError error);

        #endregion [ DoseRecord Methods ]

        #region [ Page Setup Methods ]

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ADODB.Recordset PP_GetPageSetupRS(string strCode, ref tpError error);

        /// <summary>
        /// Takes no key and no error struct; PP_SavePageSetup takes a Recordset by reference, the
        /// same type this and PP_GetPageSetupRS return.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ADODB.Recordset PP_GetEmptyPageSetupRS();

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int PP_SavePageSetup(ref ADODB.Recordset spRS, ref tpError error);

        /// <summary>
        /// szID is the only input and the int return the only output, with no error struct.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_PageSetupExists(string szID);

        #endregion [ Page Setup Methods ]

        #region [ Formstar Methods ]

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ADODB.Recordset PP_GetCoverageRS(string sourceName, string coverageListID, int ddi, string coverageListType, ref tpError error);

        /// <summary>
        /// altMedsCount is written back by reference, separate from the int return; pstError is the
        /// same tpError type used elsewhere.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_GetAltMeds(int lDDI, int lPTID, int lArelflUID, int lFormularyStatus, ref int altMedsCount, ref tpError pstError);

        /// <summary>
        /// pAltMed is an int written through a pointer, so callers read its value after the call
        /// rather than from the return.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_MedicationHasAltMeds(int lDDI, int lArelflUID, int lFormularyStatus, ref int pAltMed, ref tpError pstError);

        /// <summary>
        /// Takes the same four integer inputs as PP_GetAltMeds but returns a Recordset instead of
        /// writing a count.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern ADODB.Recordset PP_GetAltMedsRS(int lDDI, int lPTID, int lArelflUID, int lFormularyStatus, ref tpError error);

        /// <summary>
        /// formularyStatus here is an ANSI string, not the int written by PP_GetFormularyStatus;
        /// PP_GetDrugCopay below takes the same inputs plus a ddi integer.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ADODB.Recordset PP_GetSummaryCopay(string sourceName, string copayID, string formularyStatus, int productType, ref tpError error);

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ADODB.Recordset PP_GetDrugCopay(string sourceName, string copayID, int ddi, string formularyStatus, ref tpError error);

        /// <summary>
        /// lFormularyStatus is written back as an int by reference, the form PP_GetAltMeds and
        /// PP_MedicationHasAltMeds take as input.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_GetFormularyStatus(string sourceName, string formularyID, int lDDI, ref int lFormularyStatus, ref tpError error);

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ADODB.Recordset PP_GetMRDDKey1(int lDDI, ref tpError error);

        /// <summary>
        /// Declared without the PP_ prefix, so the native export bound is literally GetCopayTier;
        /// both StringBuilders are output buffers with no length passed, so each needs enough
        /// Capacity before the call.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetCopayTier(int lArelflUID, int lDDI, StringBuilder strCopayTier, StringBuilder strMaxCopayTier, ref tpError error);

        /// <summary>
        /// Three values come back by reference, formularyStatus and the two exclusion ints, with
        /// arelflUID a plain input between them, so argument order must match the native prototype
        /// exactly.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_GetRxFormularyStatus(int ddi, int ptid, ref int formularyStatus, int arelflUID, ref int nAgeGenderExclusion, ref int nGeneralExclusion, ref tpError error);

        /// <summary>
        /// Six StringBuilder output buffers with no length parameters, so each must be given enough
        /// Capacity before the call.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_GetFormularyLinks(int lArelflUID, StringBuilder strPBMName, StringBuilder strPBMDisplayName, StringBuilder strCov, StringBuilder strAlt, StringBuilder strsCop, StringBuilder strForm, ref tpError error);

        /// <summary>
        /// Adds two StringBuilder outputs before the exclusion values of PP_GetRxFormularyStatus,
        /// so parameter positions differ between the two declarations.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_GetRxFormularyStatusRelCost(int ddi, int ptid, ref int formularyStatus, int arelflUID, StringBuilder strRelCost, StringBuilder strRelCostLimit, ref int ageGenderExclusion, ref int generalExclusion, ref tpError error);

        /// <summary>
        /// tProductType is filled by reference for the given ddi, so its managed layout must match
        /// the native structure.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_GetProductType(int ddi, ref tProductType productType, ref tpError error);

        /// <summary>
        /// Takes nFirstTime and nKey as inputs and writes nStat back by reference, separately from
        /// the returned Recordset.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ADODB.Recordset PP_GetNextMRDNDC(int nFirstTime, int nKey, ref int nStat, ref tpError error);

        /// <summary>
        /// Has no inputs or error struct, so the count comes from state held by the native library.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_GetMRDNDCCount();

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_UtilOpenDIFiles(ref tpError error);

        #endregion [ Formstar Methods ]

        #region [ RxHub Methods ]

        /// <summary>
        /// dHeightInCM is written back by reference as an eight-byte double, apart from the int
        /// return.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_GetRecentHeightForRanges(int lPTID, ref double dHeightInCM, ref tpError error);

        /// <summary>
        /// Both Recordsets are passed by reference, so the native side can replace either object;
        /// spRSError is a second recordset separate from the tpError struct.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int PP_GetRxHubERptRS(ref Recordset spRS, ref Recordset spRSError, ref tpError error);

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int PP_DeleteRxHubERptRecords(ref Recordset spRS, ref tpError error);

        /// <summary>
        /// Returns void with no error struct, so the translated text in the StringBuilder is the
        /// only result; bLongToShort is an int, so it crosses as a plain 32-bit value.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void PR_Translate_Units_Of_Measure(int bLongToShort, string strUnitsOfMeasure, StringBuilder strTranslatedUnitsOfMeasure);

        /// <summary>
        /// One ANSI input and one StringBuilder output, whose Capacity must hold the translated
        /// text since no length is passed.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void PR_TranslateDrugRefNumQual(string strDrugRefNumQual, StringBuilder strOutput);
        #endregion [ RxHub Methods ]

        #region [ MOC Formulary Methods ]

        /// <summary>
        /// nInitialLoad is a 32-bit int and tableName an ANSI string passed beside the Recordset,
        /// which goes by reference.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 PP_ImportFormulary(ref ADODB.Recordset spRS, string tableName, Int32 nInitialLoad, ref tpError error);

        /// <summary>
        /// Bound in Infrastructure.dll rather than PrComponents.dll; the three StringBuilders
        /// receive output and need enough Capacity before the call.
        /// </summary>
        [DllImport(@"Infrastructure.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 PR_GetGlobalOperator(StringBuilder pszOPID, StringBuilder pszOPID_Password, StringBuilder pszOPID_AccessLevel);

        /// <summary>
        /// Takes the same three StringBuilders as PR_GetGlobalOperator plus lOPID and an int flag;
        /// StringBuilder contents are copied in as well as out, so values read there can be passed
        /// here.
        /// </summary>
        [DllImport(@"Infrastructure.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 PR_SetGlobals(Int32 lOPID, StringBuilder pszOPID, StringBuilder pszOPID_Password, StringBuilder pszOPID_AccessLevel, Int32 bDrugIntEnabled);

        /// <summary>
        /// tNoteMrtx is passed by reference as input, and the result comes back as a Recordset.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern ADODB.Recordset PP_GetOperatorNoteAuditsRS(ref tNoteMrtx pstMRTX, ref tpError error);

        #endregion [ MOC Formulary Methods ]

        #region [ MOC NKA Methods ]

        /// <summary>
        /// sBuf is explicitly marshaled as LPStr, the same single-byte form the default would give,
        /// and its Capacity must be set before the call.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 IsNKATestFailedUI(ref MRAYUI pstMRAYUI,
           [MarshalAs(UnmanagedType.LPStr)]StringBuilder sBuf, Int32 iCaller);

        /// <summary>
        /// Returns void with no error struct, so nothing is reported back to managed code.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void PP_FillRxDialog(Int32 ddi, Int32 parentHandle);

        #endregion [ MOC NKA Methods ]

        #region [ MOC Formulary Import Methods ]

        /// <summary>
        /// lARELFL_UID is written back by reference beside the int return, for the given patient.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 PP_IsPatientFormularyReady(Int32 lPTID, ref Int32 lARELFL_UID, ref tpError error);

        /// <summary>
        /// The mrfrml struct is passed by reference with no error struct;
        /// PP_UpdateMRFRMLForFormularyImport takes the same struct and adds one.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 PP_PutMRFRML(ref mrfrml pstMRFRML);

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 PP_UpdateMRFRMLForFormularyImport(ref mrfrml pstMRFRML, ref tpError error);

        /// <summary>
        /// PP_PutMRRCOV, PP_PutMRRCOP and PP_PutMRRALT each take their own struct by reference and
        /// return only an int, with no error struct.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 PP_PutMRRCOV(ref mrrcov pstMRRCOV);

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 PP_PutMRRCOP(ref mrrcop pstMRRCOP);

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 PP_PutMRRALT(ref mrralt pstMRRALT);

        #endregion [ MOC Formulary Import Methods ]

        #region [ Initialize MOC ]

        /// <summary>
        /// optStatus is a char written back by reference, one ANSI byte by default, and it comes
        /// before PTID in the argument list.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 MT_GetPatientsOptInOutStatus(ref char optStatus, Int32 PTID, ref tpError Perror);

        /// <summary>
        /// pbAccess is an Int32 by reference rather than a bool, so the native side writes a full
        /// 32-bit value; this call uses tvbPerror.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 MT_OperatorHasBreakTheGlassAccess(ref Int32 pbAccess, Int32 OPID, ref tvbPerror pstPerror);

        /// <summary>
        /// strOutputLength carries the buffer size alongside the StringBuilder, so it should match
        /// the builder's Capacity; this import is StdCall, unlike the two Cdecl imports above it.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern void MT_GetChartLabels(StringBuilder strOutput, Int32 strOutputLength);

        #endregion [ Initialize MOC ]

        #region [ Read Me First Methods ]

        /// <summary>
        /// The ASCGREC2 struct is passed by reference so the native side can write into it;
        /// nFirstTime is a plain int input.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 WEBVIEW_LookupStatusCodes(Int32 nFirstTime, ref ASCGREC2 pstStatusCode, ref tvbPerror pstPerror);

        /// <summary>
        /// Same shape as WEBVIEW_LookupStatusCodes, with an ASCGREC8 struct in place of ASCGREC2.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 WEBVIEW_LookupProcessCodes(Int32 nFirstTime, ref ASCGREC8 pstProcessCode, ref tvbPerror pstPerror);

        #endregion [ Read Me First Methods ]

        #region [ Registry Methods ]

        /// <summary>
        /// Declared Cdecl although it returns a Recordset like the StdCall PP_GetRegistryTemplates
        /// below, so each must keep the convention its own export uses.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Recordset PP_GetRegistriesTypeList(ref tpError error);

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Recordset PP_GetRegistryTemplates(string PVID, string PracticeID, string RegistryType, string RegistryName, ref tpError error);

        /// <summary>
        /// PP_SaveRegistryTemplate and PP_UpdateRegistryTemplate take the same tPPROST by
        /// reference, so one populated struct can go to either call.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_SaveRegistryTemplate(ref tPPROST pstPPROST, ref tpError error);

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_UpdateRegistryTemplate(ref tPPROST pstPPROST, ref tpError error);

        /// <summary>
        /// Takes nPPROST_UID by value, the identifier PP_RegistryTemplateExists writes back by
        /// reference.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_DeleteRegistryColumns(int nPPROST_UID, ref tpError error);

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_DeleteRegistry(int nPPROST_UID, ref tpError error);

        /// <summary>
        /// Takes one tPPROSC per call, so several columns need several calls.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_SaveRegistryColumn(ref tPPROSC pstPPROSC, ref tpError error);

        /// <summary>
        /// Two values come back by reference, nExists and nPPROST_UID, the latter taken by value by
        /// the column and delete calls.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 PP_RegistryTemplateExists(string szTemplateName, ref Int32 nExists, ref Int32 nPPROST_UID, ref tpError error);

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_GetRegistryTemplate(ref tPPROST pstPPROST, ref tpError error);

        /// <summary>
        /// Takes nPPROST_UID by value and returns the columns as a Recordset.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Recordset PP_GetRegistryColumns(int nPPROST_UID, ref tpError error);

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Recordset PP_GetMRENNames(string elementType, ref tpError error);

        /// <summary>
        /// TOV_Code and Status_Code are ANSI strings passed beside the tvbClinicalEncounter struct;
        /// Update takes the same parameter list, while Delete and Read take only the struct and
        /// error.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 Add_ClinicalEncounter_Record(ref tvbClinicalEncounter ClinEncounter, string TOV_Code, string Status_Code, ref tvbPerror error);

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 Delete_ClinicalEncounter_Record(ref tvbClinicalEncounter ClinEncounter, ref tvbPerror error);

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 Update_ClinicalEncounter_Record(ref tvbClinicalEncounter ClinEncounter, string TOV_Code, string Status_Code, ref tvbPerror error);

        /// <summary>
        /// Has no error parameter, so the Recordset is the only result; all seven arguments are
        /// inputs.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Recordset Search_ClinicalEncounter_Records(Int32 PTID, Int32 StartDate, Int32 EndDate, string Practice_ID, string PVID, string Encounter_Type, string MedRecon);

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 Read_ClinicalEncounter_Record(ref tvbClinicalEncounter ClinEncounter, ref tvbPerror error);

        // Called when appt completion status is changing from "Unprocessed" to any other status
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_FindAndUpdateCERecordForTOC(ref bool foundMatch, Int64 ptid, bool sentTOC);

        /// <summary>
        /// nHasPatients comes back as an Int32 by reference rather than a bool.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_DoesRegistryHavePatients(Int32 nPPROST_UID, ref Int32 nHasPatients, ref tpError error);

        #endregion [ Registry Methods ]

        #region [ Infrastructure ]
        // Get the selected Provider
        [DllImport(@"Infrastructure.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void PP_GetGlobalProvider(StringBuilder pvid);

        // Get the selected Practice that the above provider belongs to
        [DllImport(@"Infrastructure.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void PP_GetGlobalPractice(StringBuilder practice);
        #endregion [ Infrastructure ]

        #region [ Webview Encounter ]
        // Set the file that has the copied Webview data
        [DllImport(@"Infrastructure.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void PP_SetGlobalExportedFile(StringBuilder filename);

        // Called during patient selection
        // Encounter data reloaded during Webview session progress -- dependant on change made by people not using Webview.
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void ProcessClinicalEncounterRecordFromWebview(string Practice_ID, string PVID, Int32 PTID, Int32 D_Appt, Int32 T_Appt, Int32 Appt_Seq, string Status_Code);
        #endregion [ Webview Encounter ]

        #region [ RelayHealth Move MTI by PVID and Practice ]

        /// <summary>
        /// pswd is a StringBuilder output with no length parameter, so its Capacity must cover the
        /// returned text.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_GetRelayHealthPwd(StringBuilder pswd, ref tvbPerror error);

        /// <summary>
        /// Fourteen parameters cross in declared order: four int IDs, date and time, then eight
        /// ANSI strings, then SuccessFail as one ANSI byte and the tvbPerror struct.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public extern static Int32 PP_Add_PPAUDT_Record(Int32 lID, Int32 lPTID, Int32 lDate, Int32 lTime,
          string szIDType, string szEvent, string szTable,
          string szRecordTitle, string szCategory,
          string szMisc, string szPracticeID, string szApp, char SuccessFail, ref tvbPerror error);

        /// <summary>
        /// ShowMsg is a bool marshaled as a four-byte BOOL; task and code are plain ints and the
        /// Int32 return is the only result.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 PRW_ValidSec(Int32 task, Int32 code, bool ShowMsg);

        /// <summary>
        /// szRHPrac receives output and needs Capacity set before the call.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 PP_GetRelayHealthPractice(string szPracticeID, StringBuilder szRHPrac, ref tvbPerror pstError);

        #endregion [ RelayHealth Move MTI by PVID and Practice ]

        #region [ Procedure ]

        /// <summary>
        /// Five StringBuilder buffers are marshaled in both directions and receive values; nType is
        /// the only plain input, and each buffer needs Capacity set beforehand.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 PP_SelectProcedureProblemCode(Int32 nType, StringBuilder szName, StringBuilder szDesc, StringBuilder szCode, StringBuilder szCodeSys, StringBuilder szCodeSysVer);

        #endregion [ Procedure ]

        #region [ Medication ]

        /// <summary>
        /// szMedname is both sent and returned because StringBuilder marshals in both directions;
        /// plKdc1 is written back by reference.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 PP_SelectMedication(StringBuilder szMedname, ref Int32 plKdc1, Int32 nValidate);

        #endregion [ Medication ]

        #region [ Prescribing ]

        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.StdCall)]
        //Prescribing
        public static extern Int32 PP_RecentLabDataPrintDialog(Int32 PTID, Int32 lDate);

        /// <summary>
        /// The caller allocates the arelfl array and passes its length in arrayLength; [In, Out]
        /// makes the marshaler copy the native writes back into the managed elements after the
        /// call.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 PP_GetPatientARELFLArray([In, Out] arelfl[] patArelfl, Int32 arrayLength, Int32 PTID, ref tvbPerror pstError);

        /// <summary>
        /// Unlike PP_GetPatientARELFLArray, the native side writes a pointer into arrArelflPtr
        /// instead of filling a managed array, so the caller reads elements from that IntPtr, for
        /// example with Marshal.PtrToStructure, bounded by arrayLength.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 PP_GetARELFLPtr(ref IntPtr arrArelflPtr, Int32 arrayLength, Int32 PTID, ref tvbPerror pstError);

        #endregion [ Prescribing ]
        #region [ BSRules ]

        /// <summary>
        /// DDREC and RXREC go by reference, bCheck and bIsLiquid come back as four-byte BOOLs,
        /// iTakeFactor as an int, and bExactMatch is the only by-value argument.
        /// </summary>
        [DllImport(@"PrComponents.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 PP_GetGPI(ref DDREC Ddrec, ref RXREC rxrec, ref bool bCheck, ref bool bIsLiquid, ref Int32 iTakeFactor, bool bExactMatch);

        #endregion [ BSRules ]
    }
}
