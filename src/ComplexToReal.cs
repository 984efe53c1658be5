/*
 * Wraps a native filter instance and manages its two output source pins, RealOutputPin and
 * ImagOutputPin. _VCL_InitializeDefaults first opens the native instance through OpenVcl and lets
 * the base class initialize, and only then creates and registers both pins. The _VCL_RegisterPins
 * and _VCL_UnRegisterPins overrides register and delete the pins, and __INT_Disposed deletes and
 * disposes them. Constructors that take a root or container raise m_InUpdate around
 * initialization, so the flag passed to OpenVcl reduces to m_FromDesignMode. The static
 * constructor maps the native class name to this type.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.SignalLab
{

[Description( "Converts Complex buffer to Real and Imaginary buffers." )]
[ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.SignalLab.ComplexToReal.bmp")]
[TypeConverter( typeof( VCLCopmonentConverter ) )]
[ToolboxItem( true )]
[Designer( "Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design" )]
public class ComplexToReal : BasicComplexInputFilter
{
	[Browsable( true )]
	[Category("OpenWire")]
	[Description("The Real part Output Pin of the filter.")]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public virtual OpenWire.Proxy.SourcePin RealOutputPin
	{
		get
		{
			return __m_VCL_RealOutputPin; 
		}

		// The pin is replaced rather than changed: the old pin is reported deleted, a new one is
		// built around the assigned value and registered, and the old one is disposed last.
		set
		{
		    OpenWire.Proxy.SourcePin OldValue = RealOutputPin;
			OpenWire.Proxy.Pin.OWPinDeleted( OldValue );
			__m_VCL_RealOutputPin = new OpenWire.Proxy.SourcePin( this, "RealOutputPin", value ); 
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RealOutputPin );
			OldValue.Dispose();
		}
	}
	private OpenWire.Proxy.SourcePin __m_VCL_RealOutputPin;

	[Browsable( true )]
	[Category("OpenWire")]
	[Description("The Imaginary part Output Pin of the filter.")]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public virtual OpenWire.Proxy.SourcePin ImagOutputPin
	{
		get
		{
			return __m_VCL_ImagOutputPin; 
		}

		set
		{
		    OpenWire.Proxy.SourcePin OldValue = ImagOutputPin;
			OpenWire.Proxy.Pin.OWPinDeleted( OldValue );
			__m_VCL_ImagOutputPin = new OpenWire.Proxy.SourcePin( this, "ImagOutputPin", value ); 
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ImagOutputPin );
			OldValue.Dispose();
		}
	}
	private OpenWire.Proxy.SourcePin __m_VCL_ImagOutputPin;

	#region Overrides

	/// <summary>
	/// This type's two output pins are registered before the base class's pins, and
	/// _VCL_UnRegisterPins deletes them in the same order.
	/// </summary>
	public override void _VCL_RegisterPins() 
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RealOutputPin );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ImagOutputPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins() 
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_RealOutputPin );
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ImagOutputPin );
		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Acts only when m_InUpdate is 0. It then reinitializes, which reopens the native instance and
	/// recreates both pins, and drops temporary storage unless the call came from an add-range
	/// path.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange ) 
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				this.VCL_DestroyIntStorge();
		}
	}

	#endregion Overrides

	#region Public Constructor
	public ComplexToReal() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	/// <summary>
	/// FormInitSection is true exactly when root is non-null.
	/// </summary>
	public ComplexToReal( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}

	public ComplexToReal( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}

	public ComplexToReal( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	/// <summary>
	/// Raises m_InLayerUpdate rather than m_InUpdate, and passes root != null rather than its
	/// FormInitSection argument.
	/// </summary>
	public ComplexToReal( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}
	#endregion Public Constructor

	#region VCL Implementation
	/// <summary>
	/// Does no initialization of its own; the public constructors call _VCL_InitializeDefaults
	/// after their base call.
	/// </summary>
	protected ComplexToReal( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) 
	{
	}

	private static System.IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.SignalLab.Package.Get_Package();
	}

	/// <summary>
	/// Passing Opened as true skips OpenVcl, and this method passes true when it calls the base.
	/// Each pin field goes to DisposeElement by reference before a fresh pin is created and
	/// registered.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( !Opened )
			OpenVcl( "TSLComplexToReal", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

		base._VCL_InitializeDefaults( FormInitSection, true );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_RealOutputPin );
		__m_VCL_RealOutputPin = new OpenWire.Proxy.SourcePin( this, "RealOutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_RealOutputPin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_ImagOutputPin );
		__m_VCL_ImagOutputPin = new OpenWire.Proxy.SourcePin( this, "ImagOutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ImagOutputPin );
	}


	/// <summary>
	/// Finalization goes through Dispose(false).
	/// </summary>
	~ComplexToReal()
	{
		Dispose( false );
	}

	/// <summary>
	/// For each pin: it is deleted from the pin registry, disposed, and then handed by reference to
	/// DisposeElement, all before the base class runs its own cleanup.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_RealOutputPin );
		__m_VCL_RealOutputPin.Dispose();
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ImagOutputPin );
		__m_VCL_ImagOutputPin.Dispose();
	    Vcl.VclProperty.DisposeElement( ref __m_VCL_RealOutputPin );
	    Vcl.VclProperty.DisposeElement( ref __m_VCL_ImagOutputPin );
		base.__INT_Disposed( disposing );
	}

	static ComplexToReal()
	{
		Vcl.TGlobalMap.RegisterVclName( "TSLComplexToReal", "Ixvotix.SignalLab.ComplexToReal" );
	}

	/// <summary>
	/// The body is empty; calling it forces the static constructor to run.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}
	#endregion VCL Implementation
}

}
