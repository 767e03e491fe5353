/*
 * P/Invoke declarations for exports of ApiNote.dll, all using the cdecl calling convention and the
 * default ANSI string marshaling. Most report status as an int return plus a tDLLError passed by
 * reference for the native side to fill; note records travel as tNoteMrtx, by reference where the
 * native side may write into them and by value where it gets a copy.
 */
using System.Runtime.InteropServices;
using System.Text;
using TALVEREL.Unmanaged.Structures;
using TALVEREL.Unmanaged.Defines;


namespace TALVEREL.Unmanaged.Prototypes
{
    public class ApiNote
    {

        /*
        ********************************* PROTOTYPES **********************************
        This section contains prototypes for each DLL to which an interface is supported
        ******************************* END PROTOTYPES ********************************
        */


        [DllImport("ApiNote.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_SetElecSigsRecTypes([In, Out] byte[] baElsgNoteTypes, ref int pbElecSigsFound, ref int pnTotalElecSigNoteTypes, ref tDLLError pstDLLError);

        [DllImport("ApiNote.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_LookupNote(int nFirstTime, int nLookupType, int nCurrDirection, ref tNoteMrtx pstNoteMRTX, ref tDLLError pstDLLError);

        /// <summary>
        /// szLabTemplate is an output buffer: the marshaler hands the native side a buffer sized by
        /// the StringBuilder's capacity, so the caller must set enough capacity before the call.
        /// </summary>
        [DllImport("ApiNote.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_GetLabTemplate(StringBuilder szLabTemplate, string szLabName, string szMRRVTemplate);

        [DllImport("ApiNote.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReadMrtx(ref tDLLError pstDLLError, ref tNoteMrtx pstNoteMRTX, int nIndexNum, int bSingleRead, int bSwapFileSeqForEmbeddedImages, int bInsertingIntoDifferentNote, string[] pszEmbedImageErrorMsg);

        /// <summary>
        /// Here and in UpdateMrtx and PP_DeleteNoteMrtx the record goes by value, so the native
        /// side works on a copy and nothing it writes reaches the caller's tNoteMrtx.
        /// </summary>
        [DllImport("ApiNote.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int WriteMrtx(string[] pszEmbeddedErrorMsg, ref tDLLError pstDLLError, tNoteMrtx pstNoteMRTX);

        [DllImport("ApiNote.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int UpdateMrtx(ref tDLLError pstDLLError, tNoteMrtx pstNoteMRTX, int nIndexNum);

        [DllImport("ApiNote.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_DeleteNoteMrtx(int bSingleDelete, tNoteMrtx pstNoteMRTX, ref tDLLError pstDLLError);

        [DllImport("ApiNote.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PR_AddNoteReview(tNoteReview stNoteReview, ref tDLLError pstDLLError);

        /// <summary>
        /// bUnique comes back through a ref int, separate from the int return value; the marker
        /// string goes out as an ANSI char pointer.
        /// </summary>
        [DllImport("ApiNote.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PR_IsPartialNoteMarkerUnique([MarshalAs(UnmanagedType.LPStr)] string szMarker, ref int bUnique, int nRecType, int lPTID, int lDate, int lTime, ref tDLLError pstDLLError);

        [DllImport("ApiNote.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PP_GetNoteLength(int nIndexNum, ref long plNoteLength, ref tNoteMrtx pstNoteMRTX, ref tDLLError pstDLLError);

        [DllImport("ApiNote.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int PR_GetNoteTypeByPVID(int nIndexNum, StringBuilder pszNoteType, [MarshalAs(UnmanagedType.LPStr)] string PVID);
    }
}
