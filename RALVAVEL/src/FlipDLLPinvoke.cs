/*
 * Stdcall delegate type receiving a raw pointer from native code.
 */
using System;
using System.Runtime.InteropServices;

namespace RALVAVEL
{
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void FlipCallBack(IntPtr data);
}
