/*
 * P/Invoke declarations for the native coefficient collection behind BiQuads, each taking the
 * collection's native handle as _Instance. They cover the section count, reading and writing
 * single B and A coefficients, clearing, appending a section, and update bracketing. SetLastError
 * on each one lets the caller fetch the native error code right after the call.
 */
namespace Ixvotix.SignalLab.LocalImports
{
	internal class BiQuads
	{
		/// <summary>
		/// Count is passed as a 32-bit integer in both directions.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_Count", SetLastError=true)]
		public static extern System.Int32 SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_Count(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_Count", SetLastError=true)]
		public static extern void SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_Count(System.IntPtr _Instance, System.Int32 _Value);

		/// <summary>
		/// Index1 and Index2 are passed through unchanged. Nothing on this side checks their range,
		/// so any bounds rule belongs to the native side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_BValues", SetLastError=true)]
		public static extern System.Double SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_BValues(System.IntPtr _Instance, System.Int32 Index1, System.Int32 Index2);

		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_BValues", SetLastError=true)]
		public static extern void SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_BValues(System.IntPtr _Instance, System.Int32 Index1, System.Int32 Index2, System.Double _Value);

		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_AValues", SetLastError=true)]
		public static extern System.Double SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_AValues(System.IntPtr _Instance, System.Int32 Index1, System.Int32 Index2);

		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_AValues", SetLastError=true)]
		public static extern void SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_AValues(System.IntPtr _Instance, System.Int32 Index1, System.Int32 Index2, System.Double _Value);

		/// <summary>
		/// Clear takes only the handle and returns nothing, so no success is reported on this side.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLBiQuadIir_o_TSLBiQuads_o_Method_o_Clear", SetLastError=true)]
		public static extern void SLBiQuadIir_o_TSLBiQuads_o_Method_o_Clear(System.IntPtr _Instance);

		/// <summary>
		/// Takes six doubles: three B values, then three A values.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLBiQuadIir_o_TSLBiQuads_o_Method_o_Add_o_Real_o_Real_o_Real_o_Real_o_Real_o_Real", SetLastError=true)]
		public static extern void SLBiQuadIir_o_TSLBiQuads_o_Method_o_Add_o_Real_o_Real_o_Real_o_Real_o_Real_o_Real(System.IntPtr _Instance, System.Double B0, System.Double B1, System.Double B2, System.Double A0, System.Double A1, System.Double A2);

		/// <summary>
		/// BeginUpdate and EndUpdate take only the handle. Nothing on this side counts or pairs the
		/// calls.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLBiQuadIir_o_TSLBiQuads_o_Method_o_BeginUpdate", SetLastError=true)]
		public static extern void SLBiQuadIir_o_TSLBiQuads_o_Method_o_BeginUpdate(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLBiQuadIir_o_TSLBiQuads_o_Method_o_EndUpdate", SetLastError=true)]
		public static extern void SLBiQuadIir_o_TSLBiQuads_o_Method_o_EndUpdate(System.IntPtr _Instance);

	}

}
