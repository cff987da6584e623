using System.Runtime.InteropServices;

namespace RALVAVEL
{
    /// <summary>
    /// Calls into the module emulator's native library, which EmuRALVAVEL talks to in place of a
    /// real module.
    /// </summary>
    static class NativeRALVAVEL
    {
        const string EmulatorLibrary = "RALVAVELEmulator.dll";

        /// <summary>
        /// Passes bytes from the host to the emulated module.
        /// </summary>
        [DllImport(EmulatorLibrary, CallingConvention = CallingConvention.Cdecl)]
        public static extern int RALVAVEL_Write(byte[] data, int length);

        /// <summary>
        /// Reads bytes the emulated module sent back; returns the count read.
        /// </summary>
        [DllImport(EmulatorLibrary, CallingConvention = CallingConvention.Cdecl)]
        public static extern int RALVAVEL_Read([Out] byte[] data, int length);

        [DllImport(EmulatorLibrary, CallingConvention = CallingConvention.Cdecl)]
        public static extern void Stop();
    }
}
