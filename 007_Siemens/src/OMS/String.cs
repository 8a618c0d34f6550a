/*
 * Lets managed code copy and destroy a native 8-byte string value through raw pointers:
 * CopyConstruct passes its two pointers, and Destruct its one, unchanged to the matching Module1
 * routines.
 */
using System;

namespace OMS
{
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct String
    {
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static void CopyConstruct(String* A_0, String* A_1)
        {
            Module1.String_copy_construct(A_0, A_1);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public unsafe static void Destruct(String* A_0)
        {
            Module1.String_destruct(A_0);
        }
    }
}
