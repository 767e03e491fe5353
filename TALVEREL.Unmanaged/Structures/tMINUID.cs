/*
 * Mirrors a packed native record that pairs an integer with a fixed 20-character table name.
 */
using System;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct tMINUID
    {

        public int MinInternalUid;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public char[] CharTablename;
        public string Tablename
        {
            get
            {
                // Trim removes the setter's space padding, so "ORDERS" reads back unchanged.
                return new string(CharTablename).Trim();
            }
            set 
            {
                // Left-aligns and space-pads to 20 characters, e.g. "ORDERS" followed by 14
                // spaces.
                this.CharTablename = String.Format("{0,-20}", value).ToCharArray();
            }
        
        }
    }


}
