namespace Ixvotix.SignalLab
{
	/// <summary>
	/// The native package's own entry point: calling Get_Package loads the package and returns its
	/// handle.
	/// </summary>
	internal class Package
	{
		[System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="Get_Package", SetLastError=true)]
		public static extern System.IntPtr Get_Package();
	}
}
