/*
 * Holds a list description, a type, a count, a pointer to list data and two Int32 date bounds,
 * laid out sequentially with default packing.
 */
using System;
using System.Runtime.InteropServices;

namespace TALVEREL.Unmanaged.Structures
{
    public struct StInterfaceParameter
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String szListDescription;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public String szListType;
        public Int32 liListCount;
        /// <summary>
        /// Without Pack = 1, this pointer sits at offset 44 in a 32-bit process and at 48 in a
        /// 64-bit one.
        /// </summary>
        public IntPtr szList;
        public Int32 liStartDate;
        public Int32 liEndDate;
    }
}
