/*
 * P/Invoke declarations that read and replace the magnitude and phase output pins of a native
 * instance, with both pins passed as raw handles. Every entry point sets SetLastError, so the
 * native error code can be read right after a call.
 */
using System;
using OpenWire;

namespace Ixvotix.SignalLab.LocalImports
{
	internal class CartToPolar
	{
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLCartToPolar_o_TSLCartToPolar_o_GetProperty_o_MagnOutputPin", SetLastError=true)]
		public static extern System.IntPtr SLCartToPolar_o_TSLCartToPolar_o_GetProperty_o_MagnOutputPin(System.IntPtr _Instance);

		/// <summary>
		/// The new pin is passed only as a handle. Nothing here manages the lifetime of either
		/// handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLCartToPolar_o_TSLCartToPolar_o_SetProperty_o_MagnOutputPin", SetLastError=true)]
		public static extern void SLCartToPolar_o_TSLCartToPolar_o_SetProperty_o_MagnOutputPin(System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLCartToPolar_o_TSLCartToPolar_o_GetProperty_o_PhaseOutputPin", SetLastError=true)]
		public static extern System.IntPtr SLCartToPolar_o_TSLCartToPolar_o_GetProperty_o_PhaseOutputPin(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLCartToPolar_o_TSLCartToPolar_o_SetProperty_o_PhaseOutputPin", SetLastError=true)]
		public static extern void SLCartToPolar_o_TSLCartToPolar_o_SetProperty_o_PhaseOutputPin(System.IntPtr _Instance, System.IntPtr _Value);

	}

}
