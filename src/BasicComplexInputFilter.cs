/*
 * Base for filters with a single complex input. It owns one OpenWire sink pin named InputPin,
 * creates and registers it each time defaults are initialized, and unregisters and releases it on
 * disposal. In the pin registration chain it registers or deletes its own pin and then hands off
 * to the base class. Derived classes build their extra pins on top of the same initialization
 * path.
 */
using OpenWire;

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Base abstract class for complex input components.")]
	public class BasicComplexInputFilter : Ixvotix.SignalLab.BasicThreadedFilter
	{
		/// <summary>
		/// Sink pin behind InputPin. The setter and each defaults initialization replace it with a
		/// new pin rather than changing it in place.
		/// </summary>
		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;

		static BasicComplexInputFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLBasicComplexInputFilter", "Ixvotix.SignalLab.BasicComplexInputFilter");
		}
		/// <summary>
		/// The body is empty on purpose. Calling it makes the runtime run the static constructor,
		/// so the name mapping is registered before the type is used in any other way.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		[System.ComponentModel.Description("The Complex input pin for the component.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("OpenWire")]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			set
			{
				// OldValue is unregistered before the replacement is built, and disposed once after
				// the replacement is registered.
				OpenWire.Proxy.SinkPin OldValue = InputPin;
				OpenWire.Proxy.Pin.OWPinDeleted( OldValue );
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				OldValue.Dispose();
			}
		}

		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// This is the only constructor that passes from_default as true. It still initializes
		/// defaults with FormInitSection false.
		/// </summary>
		public BasicComplexInputFilter():
			base(null, null, true)
		{
			_VCL_InitializeDefaults( false, false );
		}

		public BasicComplexInputFilter(System.ComponentModel.IComponent root)
			: base(null, root, false)
		{
			// m_InUpdate stays raised while defaults are initialized. Derived overrides such as
			// MakeVCLInstance check it and return early during that time.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public BasicComplexInputFilter(System.ComponentModel.IContainer container) : 
			base(container, null, false)
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public BasicComplexInputFilter(bool FormInitSection):
			base(null, null, false)
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public BasicComplexInputFilter(System.ComponentModel.IComponent root, bool FormInitSection):
			base(null, root, false)
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

		protected BasicComplexInputFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default):
			base(container, root, from_default)
		  {
		  }
		/// <summary>
		/// This method hides the base method rather than overriding it. The base call gets Opened
		/// true. Any earlier pin is disposed before a fresh, unconnected one is created and
		/// registered.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin);
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}

		~BasicComplexInputFilter()
		{
			Dispose( false );
		}

		/// <summary>
		/// The pin is unregistered before it is released, so no registration outlives it. Base
		/// cleanup runs last.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			__m_VCL_InputPin.Dispose();
			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin);
			base.__INT_Disposed( disposing );
		}
	}
}
