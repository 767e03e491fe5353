/*
 * Serializable file attachment record whose constructor zeroes the numeric fields and sets the
 * strings to empty, so only ContentsBytes starts null; content can travel as the Contents string
 * or as raw bytes.
 */
using System;

namespace TALVEREL.Networking.WebView.Structures
{
    [Serializable()]
    public class FileAttachment
    {
        public FileAttachment()
        {
            Msg_ID = 0;
            PTID = 0;
            File_Seq = 0;
            Msg_Link_Order = 0;
            File_Title = "";
            File_Path = "";
            Contents = "";
        }

        public Int32 Msg_ID;
        public Int32 PTID;
        public Int32 File_Seq;
        public Int32 Msg_Link_Order;
        public String File_Title;
        public String File_Path;
        public String Contents;
        public Byte[] ContentsBytes;
    }
}
