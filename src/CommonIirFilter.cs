/*
 * Shared base for IIR filters that adds no state of its own. It registers the name
 * TSLCommonIirFilter and re-exposes InternalData while hiding it from the property browser.
 */
namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Base abstract class for all the IIR filters.")]
	public class CommonIirFilter : Ixvotix.SignalLab.CommonRealFilter
	{
		static CommonIirFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLCommonIirFilter", "Ixvotix.SignalLab.CommonIirFilter");
		}
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// The getter returns the base value. The setter goes through __VCL_SetBinaryDataProperty
		/// instead of the base setter. DefaultValue(null) makes a null value count as the default
		/// when serializing.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.Browsable(false)]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				base.__VCL_SetBinaryDataProperty( value );
			}
		}

		public CommonIirFilter():
			base(null, null, true)
		{
			// Calls the inherited _VCL_InitializeDefaults, since this class declares none of its
			// own.
			_VCL_InitializeDefaults( false, false );
		}

		public CommonIirFilter(System.ComponentModel.IComponent root)
			: base(null, root, false)
		{
			// m_InUpdate is held one above its previous value while defaults initialize, then put
			// back.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public CommonIirFilter(System.ComponentModel.IContainer container) : 
			base(container, null, false)
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public CommonIirFilter(bool FormInitSection):
			base(null, null, false)
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public CommonIirFilter(System.ComponentModel.IComponent root, bool FormInitSection):
			base(null, root, false)
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

		protected CommonIirFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default):
			base(container, root, from_default)
		  {
		  }
	}
}
