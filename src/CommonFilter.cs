namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Base abstract class for all the filters.")]
	public class CommonFilter : Vcl.VclComponent
	{
		/// <summary>
		/// Maps the native class name to this managed type so native instances can be resolved to
		/// it.
		/// </summary>
		static CommonFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLCommonFilter", "Ixvotix.SignalLab.CommonFilter");
		}
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Passes straight through to the base; the derived constructors initialize the defaults.
		/// </summary>
		protected CommonFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default):
			base(container, root, from_default)
		  {
		  }
	}
}
