/*
 * Declares the native entry points behind the CombFilter component's Coefficient, Delay and Feed
 * properties: a getter that takes the instance handle and a setter that takes the handle plus the
 * new value. The component calls a setter only when its handle is nonzero and it holds no
 * temporary storage, and a getter only when the handle is nonzero and no stored value applies.
 * SetLastError makes the runtime keep the last Win32 error after each call, so
 * Marshal.GetLastWin32Error can read it.
 */
namespace Ixvotix.SignalLab.LocalImports
{

internal class CombFilter
{
	// Ixvotix.SignalLab.CombFilter.Coefficient
	[global::System.Runtime.InteropServices.DllImport(
		"VSSignalLabPkgD16.bpl", 
		SetLastError = true)]

	public static extern double SLCombFilter_o_TSLCombFilter_o_GetProperty_o_Coefficient( 
		global::System.IntPtr _Instance
	);

	[global::System.Runtime.InteropServices.DllImport(
		"VSSignalLabPkgD16.bpl", 
		SetLastError = true)]

	public static extern void SLCombFilter_o_TSLCombFilter_o_SetProperty_o_Coefficient(
		global::System.IntPtr _Instance,
		double _Value
	);

	// Ixvotix.SignalLab.CombFilter.Delay
	[global::System.Runtime.InteropServices.DllImport(
		"VSSignalLabPkgD16.bpl", 
		SetLastError = true)]

	public static extern uint SLCombFilter_o_TSLCombFilter_o_GetProperty_o_Delay( 
		global::System.IntPtr _Instance
	);

	[global::System.Runtime.InteropServices.DllImport(
		"VSSignalLabPkgD16.bpl", 
		SetLastError = true)]

	public static extern void SLCombFilter_o_TSLCombFilter_o_SetProperty_o_Delay(
		global::System.IntPtr _Instance,
		uint _Value
	);

	// Ixvotix.SignalLab.CombFilter.Feed
	[global::System.Runtime.InteropServices.DllImport(
		"VSSignalLabPkgD16.bpl", 
		SetLastError = true)]

	public static extern Ixvotix.SignalLab.CombFeed SLCombFilter_o_TSLCombFilter_o_GetProperty_o_Feed( 
		global::System.IntPtr _Instance
	);

	/// <summary>
	/// Feed crosses the boundary as the underlying integer of the CombFeed enum.
	/// </summary>
	[global::System.Runtime.InteropServices.DllImport(
		"VSSignalLabPkgD16.bpl", 
		SetLastError = true)]

	public static extern void SLCombFilter_o_TSLCombFilter_o_SetProperty_o_Feed(
		global::System.IntPtr _Instance,
		Ixvotix.SignalLab.CombFeed _Value
	);

}

}
