namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Base abstract class for all the real filters.")]
	public class CommonRealFilter : Ixvotix.SignalLab.CommonFilter
	{
		/// <summary>
		/// Maps the native class name to this managed type so native instances can be resolved to
		/// it.
		/// </summary>
		static CommonRealFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLCommonRealFilter", "Ixvotix.SignalLab.CommonRealFilter");
		}
		public static new void ____ForceInit____()
		{
		}

		/// <summary>
		/// Passes straight through to the base; the derived constructors initialize the defaults.
		/// </summary>
		protected CommonRealFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default):
			base(container, root, from_default)
		  {
		  }
	}
}
