/*
 * Checks that the interop structures keep their native layout. The test allocates one unmanaged
 * block, writes each structure into it in turn with StructureToPtr, and reads fields back both by
 * offset and through PtrToStructure. The block is freed in finally even when an assertion fails.
 */
using System;
using System.Runtime.InteropServices;
using TALVEREL.Unmanaged.Structures;
using Xunit;

namespace TALVEREL.Tests.Unmanaged
{
    public class StructureMarshalingTests
    {
        [Fact]
        public void FieldsReachTheNativeLayoutAndComeBack()
        {
            // The shell's icon index is a 4-byte int after the icon handle.
            Assert.Equal(IntPtr.Size + 4, Marshal.OffsetOf(typeof(SHFILEINFO), "dwAttributes").ToInt32());

            tvbOperator oper = new tvbOperator();
            oper.Oper_Level = new char[3];
            oper.Oper_Status = 'A';
            oper.Oper_Is_PVID = 'Y';
            tVitalsReportInfo vitals = new tVitalsReportInfo();
            vitals.dfOFC = 42.5;

            // Sized for both structures together, so the block is large enough for either write.
            // fDeleteOld is false on both writes, so StructureToPtr frees nothing in the block
            // before overwriting it.
            IntPtr native = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(tvbOperator)) + Marshal.SizeOf(typeof(tVitalsReportInfo)));
            try
            {
                Marshal.StructureToPtr(oper, native, false);
                // The byte at each field's marshaled offset holds the character's code.
                Assert.Equal((byte)'A', Marshal.ReadByte(native, Marshal.OffsetOf(typeof(tvbOperator), "Oper_Status").ToInt32()));
                Assert.Equal((byte)'Y', Marshal.ReadByte(native, Marshal.OffsetOf(typeof(tvbOperator), "Oper_Is_PVID").ToInt32()));
                Assert.Equal('A', ((tvbOperator)Marshal.PtrToStructure(native, typeof(tvbOperator))).Oper_Status);

                Marshal.StructureToPtr(vitals, native, false);
                Assert.Equal(42.5, ((tVitalsReportInfo)Marshal.PtrToStructure(native, typeof(tVitalsReportInfo))).dfOFC);
            }
            finally
            {
                Marshal.FreeHGlobal(native);
            }
        }
    }
}
