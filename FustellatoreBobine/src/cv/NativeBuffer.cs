/*
 * NativeBuffer is an 8-byte value whose first 4 bytes hold a native address; Release frees a
 * non-zero address and then zeroes both halves, so a second Release frees nothing.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace cv
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeBuffer
    {
        [SpecialName]
        public static unsafe void Release(NativeBuffer* buffer)
        {
            uint data = (uint)(*(int*)buffer);
            if (data != 0u)
            {
                NativeHelpers.FreeMemory(data);
            }
            *(int*)buffer = 0;
            *(int*)((byte*)buffer + 4) = 0;
        }
    }
}
