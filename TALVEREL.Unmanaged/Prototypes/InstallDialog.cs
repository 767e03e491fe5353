/*
 * Binds six stdcall exports of InstallDialog.dll, each returning an int; all of them take no
 * arguments except the one that shows the progress bar, which takes a caption, a maximum position,
 * and a position and size.
 */
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Prototypes
{
    public class InstallDialog
    {
        /// <summary>
        /// szText goes out as an ANSI string, the default when no CharSet is given; liMaxPos is
        /// passed ahead of the rectangle described by x, y, width and height.
        /// </summary>
        [DllImport("InstallDialog.dll", EntryPoint="PP_ShowProgressBar", CallingConvention = CallingConvention.StdCall)]
        public static extern int PP_ShowProgressBar(string szText, 
                                                    int liMaxPos, 
                                                    int x, 
                                                    int y, 
                                                    int width, 
                                                    int height);

        [DllImport("InstallDialog.dll", EntryPoint = "PP_StepProgressBar", CallingConvention = CallingConvention.StdCall)]
        public static extern int PP_StepProgressBar();
        
        [DllImport("InstallDialog.dll", EntryPoint = "PP_HideProgressBar", CallingConvention = CallingConvention.StdCall)]
        public static extern int PP_HideProgressBar();

        [DllImport("InstallDialog.dll", EntryPoint = "PP_SetFsOpenCallBack", CallingConvention = CallingConvention.StdCall)]
        public static extern int PP_SetFsOpenCallBack();

        /// <summary>
        /// These bind to InstallDialog.dll's own exports. They are separate from the same-named
        /// functions InterfaceEngine binds in Interface.dll, whose OpenDLLDatabase also takes an
        /// error block.
        /// </summary>
        [DllImport("InstallDialog.dll", EntryPoint = "OpenDLLDatabase", CallingConvention = CallingConvention.StdCall)]
        public static extern int OpenDLLDatabase();

        [DllImport("InstallDialog.dll", EntryPoint = "CloseDLLDatabase", CallingConvention = CallingConvention.StdCall)]
        public static extern int CloseDLLDatabase();
    }
}
