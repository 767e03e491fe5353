namespace TALVEREL.Unmanaged.Defines
{
    /// <summary>
    /// Return codes, field sizes and caller ids for the allergy add operation.
    /// </summary>
    public class D_MRAY
    {
        public const int ADD_MRAY_RETURN_NONE = 0;
        // Nature known allergies were removed by this add.
        public const int ADD_MRAY_RETURN_REMOVE_NKA = 1;
        /// <summary>
        /// Codes 1 to 7 tell apart which of NKA and NKDA the add removed or left in place.
        /// </summary>
        public const int ADD_MRAY_RETURN_REMOVE_NKA_NKDA = 2;
        public const int ADD_MRAY_RETURN_REMOVE_NKDA = 3;
        // One or all NKA's where left since there is no MR_ALLERGY for NKDA.
        public const int ADD_MRAY_RETURN_CANT_ADD_NKA = 4;
        public const int ADD_MRAY_RETURN_REMOVE_NKDA_FOR_NKA = 5;
        public const int ADD_MRAY_RETURN_CANT_ADD_NKDA = 6;
        // No operation perfomed
        public const int ADD_MRAY_RETURN_REMOVE_NONE = 7;	

        /// <summary>
        /// SIZ_ values give field widths in characters and must match the native layout of the
        /// allergy record.
        /// </summary>
        public const int SIZ_MRAY_MEDNAME = 35;
        public const int SIZ_MRAY_TYPE = 2;
        public const int SIZ_MRAY_REACTION = 40;
        public const int SIZ_MRAY_SEVERITY = 6;
        public const int SIZ_MRAY_KDC = 12;
        public const int SIZ_MRAY_CODE1 = 12;
        public const int SIZ_MRAY_CODE2 = 12; 
        public const int SIZ_MRAY_CURRENT = 3;

        // This is the caller of MRAY. The DLL caller wants to call back into the
        // UI caller. The DLL caller cannot do this. We need to identify the caller
        // so that we can set the data up correctly.
        public const int ADD_MRAY_CALLER_INTERFACE = 0;
        /// <summary>
        /// The caller id lets the DLL set up its data for callers that cannot be called back into,
        /// which are the interface and TDL callers.
        /// </summary>
        public const int ADD_MRAY_CALLER_TDL = 1;
        public const int ADD_MRAY_CALLER_UI = 2;

    }
}
