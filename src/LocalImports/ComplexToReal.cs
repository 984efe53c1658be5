/*
 * Declares native getters and setters for the filter's real and imaginary output pins and for the
 * input pin of its complex-input base. Each one takes the instance handle and passes pins as raw
 * pointers. SetLastError keeps the last Win32 error after every call.
 */
namespace Ixvotix.SignalLab.LocalImports
{

internal class ComplexToReal
{
	// Ixvotix.SignalLab.ComplexToReal.RealOutputPin
	[global::System.Runtime.InteropServices.DllImport(
		"VSSignalLabPkgD16.bpl", 
		SetLastError = true)]

	public static extern global::System.IntPtr SLComplexToReal_o_TSLComplexToReal_o_GetProperty_o_RealOutputPin( 
		global::System.IntPtr _Instance
	);

	[global::System.Runtime.InteropServices.DllImport(
		"VSSignalLabPkgD16.bpl", 
		SetLastError = true)]

	public static extern void SLComplexToReal_o_TSLComplexToReal_o_SetProperty_o_RealOutputPin(
		global::System.IntPtr _Instance,
		global::System.IntPtr _Value
	);

	// Ixvotix.SignalLab.ComplexToReal.ImagOutputPin
	[global::System.Runtime.InteropServices.DllImport(
		"VSSignalLabPkgD16.bpl", 
		SetLastError = true)]

	public static extern global::System.IntPtr SLComplexToReal_o_TSLComplexToReal_o_GetProperty_o_ImagOutputPin( 
		global::System.IntPtr _Instance
	);

	[global::System.Runtime.InteropServices.DllImport(
		"VSSignalLabPkgD16.bpl", 
		SetLastError = true)]

	public static extern void SLComplexToReal_o_TSLComplexToReal_o_SetProperty_o_ImagOutputPin(
		global::System.IntPtr _Instance,
		global::System.IntPtr _Value
	);

}

/// <summary>
/// No EntryPoint is given, so each method name is itself the exported name that is looked up. That
/// is why these base-class entry points carry the ComplexToReal prefix exactly as written.
/// </summary>
internal class BasicComplexInputFilter
{
	// Ixvotix.SignalLab.BasicComplexInputFilter.InputPin
	[global::System.Runtime.InteropServices.DllImport(
		"VSSignalLabPkgD16.bpl", 
		SetLastError = true)]

	public static extern global::System.IntPtr SLComplexToReal_o_TSLBasicComplexInputFilter_o_GetProperty_o_InputPin(
		global::System.IntPtr _Instance
	);

	[global::System.Runtime.InteropServices.DllImport(
		"VSSignalLabPkgD16.bpl", 
		SetLastError = true)]

	public static extern void SLComplexToReal_o_TSLBasicComplexInputFilter_o_SetProperty_o_InputPin(
		global::System.IntPtr _Instance,
		global::System.IntPtr _Value
	);
}

}
