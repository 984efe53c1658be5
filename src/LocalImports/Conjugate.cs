/*
 * Native getter and setter for the Conjugate filter's Flip option, called only when a handle
 * exists and no temporary storage does; bool is marshaled by default as a 4-byte Win32 BOOL.
 */
namespace Ixvotix.SignalLab.LocalImports
{

internal class Conjugate
{
	// Ixvotix.SignalLab.Conjugate.Flip
	[global::System.Runtime.InteropServices.DllImport(
		"VSSignalLabPkgD16.bpl", 
		SetLastError = true)]

	public static extern bool SLConjugate_o_TSLConjugate_o_GetProperty_o_Flip( 
		global::System.IntPtr _Instance
	);

	[global::System.Runtime.InteropServices.DllImport(
		"VSSignalLabPkgD16.bpl", 
		SetLastError = true)]

	public static extern void SLConjugate_o_TSLConjugate_o_SetProperty_o_Flip(
		global::System.IntPtr _Instance,
		bool _Value
	);

}

}
