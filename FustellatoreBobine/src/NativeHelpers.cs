using System;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// The module's native helpers: sleeping, a millisecond clock and the native memory that the
/// plotters' command buffers live in.
/// </summary>
internal static unsafe class NativeHelpers
{
    public static void Sleep(uint ms)
    {
        Thread.Sleep((int)ms);
    }

    /// <summary>
    /// Milliseconds since the system started.
    /// </summary>
    public static int clock()
    {
        return Environment.TickCount;
    }

    /// <summary>
    /// Zeroed native memory; released with FreeMemory.
    /// </summary>
    public static void* AllocateMemory(int size)
    {
        IntPtr memory = Marshal.AllocHGlobal(size);
        for (int i = 0; i < size; i++)
        {
            ((byte*)memory)[i] = 0;
        }
        return (void*)memory;
    }

    public static void FreeMemory(void* memory)
    {
        Marshal.FreeHGlobal((IntPtr)memory);
    }

    public static void FreeMemory(uint memory)
    {
        FreeMemory((void*)memory);
    }
}
