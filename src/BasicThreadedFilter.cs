namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Base abstract class for the threaded filters.")]
	public class BasicThreadedFilter : Vcl.VclComponent
	{
		/// <summary>
		/// Maps the native class name to this managed type so native instances can be resolved to
		/// it.
		/// </summary>
		static BasicThreadedFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLBasicThreadedFilter", "Ixvotix.SignalLab.BasicThreadedFilter");
		}
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Passes straight through to the base; the derived constructors initialize the defaults.
		/// </summary>
		protected BasicThreadedFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default):
			base(container, root, from_default)
		  {
		  }
	}
}
