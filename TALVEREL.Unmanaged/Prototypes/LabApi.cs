/*
 * Binds three LabAPI.dll exports: two list lookups that return ADO recordsets, and a check on a
 * flow template name. Each takes a tDLLError block by reference.
 */
using System.Runtime.InteropServices;
using TALVEREL.Unmanaged.Structures;

namespace TALVEREL.Unmanaged.Prototypes
{
    public class LabApi
    {
        [DllImport("LabAPI.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "PP_GetLabNames")]
        public static extern ADODB.Recordset PP_GetLabNames(ref tDLLError pstDLLError);

        [DllImport("LabAPI.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "PP_GetFlowTemplateNames")]
        public static extern ADODB.Recordset PP_GetFlowTemplateNames(ref tDLLError pstDLLError);

        /// <summary>
        /// Unlike the two lookups above, this export is cdecl, and its answer comes back through
        /// nIsValid rather than through the return value.
        /// </summary>
        [DllImport("LabAPI.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "PP_ValidateFlowTemplateName")]
        public static extern int PP_ValidateFlowTemplateName(string szTemplateName,
                                                              string szPVID,
                                                              ref int nIsValid,
                                                              ref tDLLError pstDLLError);
    }
}
