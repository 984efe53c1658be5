/*
 * Native entry points that get and set the BiQuads property of a native instance identified by its
 * handle. SetLastError lets callers read the native error code afterwards through
 * Marshal.GetLastWin32Error.
 */
using System;

namespace Ixvotix.SignalLab.LocalImports
{
	internal class BiQuadIir
	{
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLBiQuadIir_o_TSLBiQuadIir_o_GetProperty_o_BiQuads", SetLastError=true)]
		public static extern System.IntPtr SLBiQuadIir_o_TSLBiQuadIir_o_GetProperty_o_BiQuads(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLBiQuadIir_o_TSLBiQuadIir_o_SetProperty_o_BiQuads", SetLastError=true)]
		public static extern void SLBiQuadIir_o_TSLBiQuadIir_o_SetProperty_o_BiQuads(System.IntPtr _Instance, System.IntPtr _Value);

	}

}
