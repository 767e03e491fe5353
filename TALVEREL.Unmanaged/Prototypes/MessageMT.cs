/*
 * Binds message-handling exports of MessageMT.dll for listing, sending, reading, deleting and
 * archiving messages, plus one window-state call from MsgListCont.dll. Calling conventions differ
 * per export: cdecl for the two PP_ functions and stdcall for the MB_ ones. Every MessageMT.dll
 * call takes a tvbPerror block by reference.
 */
using System.Runtime.InteropServices;
using TALVEREL.Unmanaged.Structures;

namespace TALVEREL.Unmanaged.Prototypes
{
    public class MessageMT
    {
        /// <summary>
        /// A C-style array carries no length, so lSize tells the DLL how many entries pList holds.
        /// [In, Out] copies the entries the DLL writes back into the managed array.
        /// </summary>
        [DllImport("MessageMT.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="PP_GetMessageList")]
        public static extern int PP_GetMessageList([In, Out]tMsgListEntry[] pList,
                                                    int lSize,
                                                    int lTask,
                                                    ref tvbPerror pPerror);

        [DllImport("MessageMT.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "MB_SendMessage")]
        public static extern int MB_SendMessage(string        messageText,
                                                ref tvbMsg    msg,
                                                ref tAttachment[]   attachments,
                                                ref tvbPerror pPerror);

        /// <summary>
        /// Each ref object is marshalled as a pointer to a VARIANT, so the DLL can return the
        /// message text and recipient lists in whatever VARIANT type it chooses.
        /// </summary>
        [DllImport("MessageMT.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "MB_ReadMessage")]
        public static extern int MB_ReadMessage(ref object messageText,
                                                ref tvbMsg pMsg,
                                                ref object pvTo,
                                                ref object pvCc,
                                                ref object pvBcc,
                                                ref object pvBehalfOf,
                                                tAttachment[] attachments,
                                                ref tvbPerror pPerror);

        [DllImport("MessageMT.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "MB_DeleteMessage")]
        public static extern int MB_DeleteMessage(int lMsgId, 
                                                  ref tvbPerror pPerror);

        [DllImport("MessageMT.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "MB_ArchiveMessage")]
        public static extern int MB_ArchiveMessage(int       lMsgId,
                                                   ref tvbPerror pPerror);

        [DllImport("MsgListCont.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "PP_SetExportMedSummaryWindowState")]
        public static extern int PP_SetExportMedSummaryWindowState(int status);
    }
}
