/*
 * Declares the native package functions that read and write a SignalGen's settings. Six settings
 * have a getter and a setter each, and CurrentPhase has only a getter, so the managed side can
 * read it but never write it. The handle parameter is nint, the same native-sized value that
 * Get_Own_Handle returns as IntPtr. SetLastError makes the runtime save the native error code
 * after each call, where Marshal.GetLastPInvokeError can read it.
 */
namespace Ixvotix.SignalLab.LocalImports {
    /// <summary>
    /// Entry points into the native package for the SignalGen class. Each takes the native instance
    /// handle as its first argument.
    /// </summary>
    internal class SignalGen {
        /// <summary>
        /// SignalType crosses the boundary as the enum's integer value, so the managed SignalType
        /// members must match the native ordering.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLSignalGen_o_TSLSignalGen_o_GetProperty_o_SignalType", SetLastError = true)]
        public static extern Ixvotix.SignalLab.SignalType SLSignalGen_o_TSLSignalGen_o_GetProperty_o_SignalType(nint _Instance);
        /// <summary>
        /// The value is marshalled as its underlying int. A cast such as (SignalType)9 is legal C#,
        /// and nothing on this side rejects it before it is passed on.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLSignalGen_o_TSLSignalGen_o_SetProperty_o_SignalType", SetLastError = true)]
        public static extern void SLSignalGen_o_TSLSignalGen_o_SetProperty_o_SignalType(nint _Instance, Ixvotix.SignalLab.SignalType _Value);
        /// <summary>
        /// Phase is the value that can be written. The tests read CurrentPhase back as 0.5 right
        /// after Phase is set to 0.5 on an open object.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLSignalGen_o_TSLSignalGen_o_GetProperty_o_Phase", SetLastError = true)]
        public static extern double SLSignalGen_o_TSLSignalGen_o_GetProperty_o_Phase(nint _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLSignalGen_o_TSLSignalGen_o_SetProperty_o_Phase", SetLastError = true)]
        public static extern void SLSignalGen_o_TSLSignalGen_o_SetProperty_o_Phase(nint _Instance, double _Value);
        /// <summary>
        /// Doubles are passed by value as 8-byte floats. No range check happens here, so a negative
        /// amplitude or frequency reaches the native call exactly as given.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLSignalGen_o_TSLSignalGen_o_GetProperty_o_Amplitude", SetLastError = true)]
        public static extern double SLSignalGen_o_TSLSignalGen_o_GetProperty_o_Amplitude(nint _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLSignalGen_o_TSLSignalGen_o_SetProperty_o_Amplitude", SetLastError = true)]
        public static extern void SLSignalGen_o_TSLSignalGen_o_SetProperty_o_Amplitude(nint _Instance, double _Value);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLSignalGen_o_TSLSignalGen_o_GetProperty_o_Frequency", SetLastError = true)]
        public static extern double SLSignalGen_o_TSLSignalGen_o_GetProperty_o_Frequency(nint _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLSignalGen_o_TSLSignalGen_o_SetProperty_o_Frequency", SetLastError = true)]
        public static extern void SLSignalGen_o_TSLSignalGen_o_SetProperty_o_Frequency(nint _Instance, double _Value);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLSignalGen_o_TSLSignalGen_o_GetProperty_o_Offset", SetLastError = true)]
        public static extern double SLSignalGen_o_TSLSignalGen_o_GetProperty_o_Offset(nint _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLSignalGen_o_TSLSignalGen_o_SetProperty_o_Offset", SetLastError = true)]
        public static extern void SLSignalGen_o_TSLSignalGen_o_SetProperty_o_Offset(nint _Instance, double _Value);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLSignalGen_o_TSLSignalGen_o_GetProperty_o_Asymmetry", SetLastError = true)]
        public static extern double SLSignalGen_o_TSLSignalGen_o_GetProperty_o_Asymmetry(nint _Instance);
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLSignalGen_o_TSLSignalGen_o_SetProperty_o_Asymmetry", SetLastError = true)]
        public static extern void SLSignalGen_o_TSLSignalGen_o_SetProperty_o_Asymmetry(nint _Instance, double _Value);
        /// <summary>
        /// This function has no setter. The only way to change what it returns is through the other
        /// settings or the native object's own state.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint = "SLSignalGen_o_TSLSignalGen_o_GetProperty_o_CurrentPhase", SetLastError = true)]
        public static extern double SLSignalGen_o_TSLSignalGen_o_GetProperty_o_CurrentPhase(nint _Instance);
    }
}
