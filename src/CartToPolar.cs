/*
 * Component that takes a complex signal on the inherited InputPin and exposes two OpenWire source
 * pins, one for magnitude and one for phase. Initialization opens the instance under the name
 * TSLCartToPolar. It then runs the base chain with Opened true, which creates the input pin, and
 * rebuilds and registers both output pins. Registration, unregistration and disposal handle the
 * two output pins in the same order, magnitude then phase, before the base class handles the input
 * pin.
 */
using System;
using OpenWire;

namespace Ixvotix.SignalLab
{
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.CartToPolar.bmp")]
	[System.ComponentModel.Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
	[System.ComponentModel.Description("Converts the elements of a complex signal to polar coordinate form.")]
	[System.ComponentModel.ToolboxItem(true)]
	[System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
	public class CartToPolar : Ixvotix.SignalLab.BasicComplexInputFilter
	{
		/// <summary>
		/// Magnitude and phase source pins. This component owns both, and each is recreated by its
		/// setter or by defaults initialization.
		/// </summary>
		private OpenWire.Proxy.SourcePin __m_VCL_MagnOutputPin;
		private OpenWire.Proxy.SourcePin __m_VCL_PhaseOutputPin;

		static CartToPolar()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLCartToPolar", "Ixvotix.SignalLab.CartToPolar");
		}
		public static void ____ForceInit____()
		{
		}

		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.Description("The Magnitude Output Pin of the filter.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		public virtual OpenWire.Proxy.SourcePin MagnOutputPin
		{
			get
			{
				return __m_VCL_MagnOutputPin;
			}
			set
			{
				// OldValue is unregistered before the replacement is built, and disposed once after
				// the replacement is registered.
				OpenWire.Proxy.SourcePin OldValue = MagnOutputPin;
				OpenWire.Proxy.Pin.OWPinDeleted( OldValue );
				__m_VCL_MagnOutputPin = new OpenWire.Proxy.SourcePin(this, "MagnOutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_MagnOutputPin );
				OldValue.Dispose();
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.Description("The Phase Output Pin of the filter.")]
		public virtual OpenWire.Proxy.SourcePin PhaseOutputPin
		{
			get
			{
				return __m_VCL_PhaseOutputPin;
			}
			set
			{
				// Same replacement order as MagnOutputPin. The old pin leaves the registry first
				// and is disposed only after the new one, built from value, is registered.
				OpenWire.Proxy.SourcePin OldValue = PhaseOutputPin;
				OpenWire.Proxy.Pin.OWPinDeleted( OldValue );
				__m_VCL_PhaseOutputPin = new OpenWire.Proxy.SourcePin(this, "PhaseOutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_PhaseOutputPin );
				OldValue.Dispose();
			}
		}

		/// <summary>
		/// The output pins are registered before the base registers the input pin. Unregistration
		/// below follows the same order.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_MagnOutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_PhaseOutputPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_MagnOutputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_PhaseOutputPin );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Skipped while m_InUpdate is nonzero, for instance inside the root and container
		/// constructors, because those constructors initialize defaults themselves.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate != 0 )
				return;

			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				VCL_DestroyIntStorge();
		}

		public CartToPolar():
			base(null, null, true)
		{
			_VCL_InitializeDefaults( false, false );
		}

		public CartToPolar(System.ComponentModel.IComponent root)
			: base(null, root, false)
		{
			// The raised counter suppresses MakeVCLInstance. It also makes OpenVcl receive false
			// as its third argument unless m_FromDesignMode is set.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public CartToPolar(System.ComponentModel.IContainer container) : 
			base(container, null, false)
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public CartToPolar(bool FormInitSection):
			base(null, null, false)
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public CartToPolar(System.ComponentModel.IComponent root, bool FormInitSection):
			base(null, root, false)
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

		protected CartToPolar(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default):
			base(container, root, from_default)
		  {
		  }
		static System.IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.SignalLab.Package.Get_Package();
		}
	
		/// <summary>
		/// Hides the base version, so this class's constructors call this one. It opens the native
		/// instance once and then tells the base that it is already opened.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();
			if( !Opened )
				OpenVcl("TSLCartToPolar", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
			base._VCL_InitializeDefaults( FormInitSection, true );
			// Any pin left from an earlier initialization is disposed before its replacement is
			// created, unconnected, and registered.
			Vcl.VclProperty.DisposeElement( ref __m_VCL_MagnOutputPin);
			__m_VCL_MagnOutputPin = new OpenWire.Proxy.SourcePin(this, "MagnOutputPin");
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_MagnOutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_PhaseOutputPin);
			__m_VCL_PhaseOutputPin = new OpenWire.Proxy.SourcePin(this, "PhaseOutputPin");
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_PhaseOutputPin );
		}

		~CartToPolar()
		{
			Dispose( false );
		}

		/// <summary>
		/// Each output pin is unregistered and disposed before the base class releases the input
		/// pin.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_MagnOutputPin );
			__m_VCL_MagnOutputPin.Dispose();
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_PhaseOutputPin );
			__m_VCL_PhaseOutputPin.Dispose();
			Vcl.VclProperty.DisposeElement( ref __m_VCL_MagnOutputPin);
			Vcl.VclProperty.DisposeElement( ref __m_VCL_PhaseOutputPin);
			base.__INT_Disposed( disposing );
		}
	}
}
