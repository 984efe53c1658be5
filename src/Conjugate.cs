/*
 * Wraps a native conjugate filter and exposes its one Flip option. A Flip value set while the
 * handle is zero goes into a temporary storage object. VCL_PopulateStorage copies the native value
 * into that storage, and VCL_PopulateFromStorage writes a stored value back once a handle exists
 * and then drops the storage. As long as the storage exists, the getter and setter use it rather
 * than the native calls. The static constructor maps the native class name to this type.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.SignalLab
{

[Description( "Performs Conjugater conversion." )]
[ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.SignalLab.Conjugate.bmp")]
[TypeConverter( typeof( VCLCopmonentConverter ) )]
[ToolboxItem( true )]
[Designer( "Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design" )]
public class Conjugate : CommonComplexFilter
{
	/// <summary>
	/// Holds Flip while it cannot go to the native instance; IsAssigned tells a value that was set
	/// apart from one never set.
	/// </summary>
	private sealed class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<bool> Flip;
	}
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	public override bool Get_Has_Storage() 
	{
		return __VCL_TMP_Storage__ != null;
	}

	/// <summary>
	/// Storage is created only once. The current Flip is copied in only when the handle is nonzero,
	/// so without a handle the storage starts out unassigned. The base is called in every case.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ TempStore = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
				TempStore.Flip.Set( this.Flip ) ;

			__VCL_TMP_Storage__ = TempStore;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	/// <summary>
	/// The storage is detached before Flip is assigned, so the setter reaches the native call
	/// instead of writing back into the same storage. With a zero handle nothing is restored and
	/// the storage is kept.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		if( ( Get_Own_Handle() != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			__T_VCL_TMP_STORAGE__ TempStore = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;

			if( TempStore.Flip.IsAssigned() )
				this.Flip = TempStore.Flip.Get();

		}

		base.VCL_PopulateFromStorage();
	}

	[DefaultValue( false )]
	[Description( "Reverse order." )]
	[Editor( "Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design",  typeof( UITypeEditor ) )]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[Browsable( true )]
	public virtual bool Flip
	{
		get
		{
			return __VCL_Getter_Flip( false ) ;
		}

		// With a zero handle the storage is created on demand. While storage exists, even with a
		// handle, the value is written there and the native setter is skipped.
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Flip.Set( value );
				return;
			}

			LocalImports.Conjugate.SLConjugate_o_TSLConjugate_o_SetProperty_o_Flip( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Storage takes precedence over the native getter. With neither storage nor a handle, the
	/// caller's default is returned, which is false from the Flip getter.
	/// </summary>
	protected bool __VCL_Getter_Flip( bool _default_value_ ) 
	{ 
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Flip.Get();

		return Get_Own_Handle() != IntPtr.Zero ? LocalImports.Conjugate.SLConjugate_o_TSLConjugate_o_GetProperty_o_Flip( Get_Own_Handle() ) : _default_value_;
	}
	/// <summary>
	/// Discards any pending Flip value without writing it to the native instance.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}

	public override void MakeVCLInstance( bool FromAddRange ) 
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				this.VCL_DestroyIntStorge();
		}
	}

	#region Public Constructor
	public Conjugate() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	/// <summary>
	/// Raising m_InUpdate around initialization makes the OpenVcl flag reduce to m_FromDesignMode.
	/// </summary>
	public Conjugate( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}

	public Conjugate( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}

	public Conjugate( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	/// <summary>
	/// Raises m_InLayerUpdate rather than m_InUpdate, and uses root != null in place of
	/// FormInitSection.
	/// </summary>
	public Conjugate( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}
	#endregion Public Constructor

	#region VCL Implementation
	protected Conjugate( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) 
	{
	}

	private static System.IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.SignalLab.Package.Get_Package();
	}

	/// <summary>
	/// Loads the package and opens the native instance unless Opened is true. It then calls the
	/// base with true, the same value that makes this method skip OpenVcl.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( !Opened )
			OpenVcl( "TSLConjugate", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

		base._VCL_InitializeDefaults( FormInitSection, true );
	}

	static Conjugate()
	{
		Vcl.TGlobalMap.RegisterVclName( "TSLConjugate", "Ixvotix.SignalLab.Conjugate" );
	}

	public static new void ____ForceInit____()
	{
	}
	#endregion VCL Implementation
}

}
