/*
 * Declares the native entry points the Repack component uses to read and write OutputPin, InputPin
 * and BufferSize on an instance inside the VSSignalLabPkgD16.bpl package. Each function takes the
 * native instance handle as its first argument, and pins cross as raw pointer-sized values.
 */
namespace Ixvotix.SignalLab.LocalImports {
    internal class Repack {
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLRepack_o_TSLRepack_o_GetProperty_o_OutputPin", SetLastError = true)]
        public static extern nint SLRepack_o_TSLRepack_o_GetProperty_o_OutputPin(nint _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLRepack_o_TSLRepack_o_SetProperty_o_OutputPin", SetLastError = true)]
        public static extern void SLRepack_o_TSLRepack_o_SetProperty_o_OutputPin(nint _Instance, nint _Value);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLRepack_o_TSLRepack_o_GetProperty_o_InputPin", SetLastError = true)]
        public static extern nint SLRepack_o_TSLRepack_o_GetProperty_o_InputPin(nint _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLRepack_o_TSLRepack_o_SetProperty_o_InputPin", SetLastError = true)]
        public static extern void SLRepack_o_TSLRepack_o_SetProperty_o_InputPin(nint _Instance, nint _Value);
        /// <summary>
        /// BufferSize crosses as a 32-bit int. SetLastError lets a caller read the native error
        /// code through Marshal.GetLastWin32Error straight after the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLRepack_o_TSLRepack_o_GetProperty_o_BufferSize", SetLastError = true)]
        public static extern int SLRepack_o_TSLRepack_o_GetProperty_o_BufferSize(nint _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLRepack_o_TSLRepack_o_SetProperty_o_BufferSize", SetLastError = true)]
        public static extern void SLRepack_o_TSLRepack_o_SetProperty_o_BufferSize(nint _Instance, int _Value);
    }
}
