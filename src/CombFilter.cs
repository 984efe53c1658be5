using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.SignalLab
{

[Description( "Performs a Comb filter over the input signal." )]
[ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.SignalLab.CombFilter.bmp")]
[TypeConverter( typeof( VCLCopmonentConverter ) )]
[ToolboxItem( true )]
[Designer( "Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design" )]
public class CombFilter : CommonRealFilter
{
	private sealed class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<double> Coefficient;
		public VclTmpStorage<uint> Delay;
		public VclTmpStorage<Ixvotix.SignalLab.CombFeed> Feed;
	}
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	public override bool Get_Has_Storage() 
	{
		return __VCL_TMP_Storage__ != null;
	}

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ TempStore = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				TempStore.Coefficient.Set( this.Coefficient ) ;
				TempStore.Delay.Set( this.Delay ) ;
				TempStore.Feed.Set( this.Feed ) ;
			}

			__VCL_TMP_Storage__ = TempStore;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		if( ( Get_Own_Handle() != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			__T_VCL_TMP_STORAGE__ TempStore = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;

			if( TempStore.Coefficient.IsAssigned() )
				this.Coefficient = TempStore.Coefficient.Get();

			if( TempStore.Delay.IsAssigned() )
				this.Delay = TempStore.Delay.Get();

			if( TempStore.Feed.IsAssigned() )
				this.Feed = TempStore.Feed.Get();

		}

		base.VCL_PopulateFromStorage();
	}

	[DefaultValue( 0.9 )]
	[Description( "Specifies the multiplication coefficient for the Comb filter." )]
	[Editor( "Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design",  typeof( UITypeEditor ) )]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[Browsable( true )]
	public virtual double Coefficient
	{
		get
		{
			return __VCL_Getter_Coefficient( 0.9 ) ;
		}

		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Coefficient.Set( value );
				return;
			}

			LocalImports.CombFilter.SLCombFilter_o_TSLCombFilter_o_SetProperty_o_Coefficient( Get_Own_Handle(), value );
		}
	}

	protected double __VCL_Getter_Coefficient( double _default_value_ ) 
	{ 
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Coefficient.IsAssigned() )
			return __VCL_TMP_Storage__.Coefficient.Get();

		return Get_Own_Handle() != IntPtr.Zero ? LocalImports.CombFilter.SLCombFilter_o_TSLCombFilter_o_GetProperty_o_Coefficient( Get_Own_Handle() ) : _default_value_;
	}
	[DefaultValue( 1000 )]
	[Description( "Specifies the delay in samples." )]
	[Editor( "Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design",  typeof( UITypeEditor ) )]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[Browsable( true )]
	public virtual uint Delay
	{
		get
		{
			return __VCL_Getter_Delay( 1000 ) ;
		}

		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Delay.Set( value );
				return;
			}

			LocalImports.CombFilter.SLCombFilter_o_TSLCombFilter_o_SetProperty_o_Delay( Get_Own_Handle(), value );
		}
	}

	protected uint __VCL_Getter_Delay( uint _default_value_ ) 
	{ 
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Delay.IsAssigned() )
			return __VCL_TMP_Storage__.Delay.Get();

		return Get_Own_Handle() != IntPtr.Zero ? LocalImports.CombFilter.SLCombFilter_o_TSLCombFilter_o_GetProperty_o_Delay( Get_Own_Handle() ) : _default_value_;
	}
	[DefaultValue( Ixvotix.SignalLab.CombFeed.CombFeedForward )]
	[Description( "Specifies the type of feed ( Forward or Back )." )]
	[Editor( "Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design",  typeof( UITypeEditor ) )]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[Browsable( true )]
	public virtual Ixvotix.SignalLab.CombFeed Feed
	{
		get
		{
			return __VCL_Getter_Feed( Ixvotix.SignalLab.CombFeed.CombFeedForward ) ;
		}

		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Feed.Set( value );
				return;
			}

			LocalImports.CombFilter.SLCombFilter_o_TSLCombFilter_o_SetProperty_o_Feed( Get_Own_Handle(), value );
		}
	}

	protected Ixvotix.SignalLab.CombFeed __VCL_Getter_Feed( Ixvotix.SignalLab.CombFeed _default_value_ ) 
	{ 
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Feed.Get();

		return Get_Own_Handle() != IntPtr.Zero ? LocalImports.CombFilter.SLCombFilter_o_TSLCombFilter_o_GetProperty_o_Feed( Get_Own_Handle() ) : _default_value_;
	}
#if !SILVERLIGHT
	[DefaultValue( (string)null )]
	[Browsable( false )]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public override Vcl.VclBinaryData InternalData 
	{
		get
		{
			return base.InternalData;
		}

		set
		{
			__VCL_SetBinaryDataProperty( value );
		}
	}

#endif
	public override int[] GetEnumsData() 
	{
		int[] BaseData = base.GetEnumsData();

		int Count = 1;
		if( BaseData != null )
			Count += BaseData.Length;

		int[] Result = new int[ Count ];

		bool AllDefault = true;
		Result[ 0 ]	= (int)( Feed ); 
		if( Feed != Ixvotix.SignalLab.CombFeed.CombFeedForward ) 
			AllDefault = false;


		if( BaseData == null )
		{
			if( AllDefault )
				return null;
		}
		else
			for( int i = 0; i < BaseData.Length; ++i ) 
				Result[ i + 1 ] = BaseData[ i ];

		return Result;
	}

	public override void SetEnumsData( int[] enums, int start_index ) 
	{ 
		if( start_index >= enums.Length )
			return;

		Feed = (Ixvotix.SignalLab.CombFeed)( enums[ start_index ] ); 
		base.SetEnumsData( enums, start_index + 1 );
	}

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
	public CombFilter() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public CombFilter( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}

	public CombFilter( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}

	public CombFilter( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public CombFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}
	#endregion Public Constructor

	#region VCL Implementation
	protected CombFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) 
	{
	}

	private static System.IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.SignalLab.Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( !Opened )
			OpenVcl( "TSLCombFilter", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

		base._VCL_InitializeDefaults( FormInitSection, true );
	}

	static CombFilter()
	{
		Vcl.TGlobalMap.RegisterVclName( "TSLCombFilter", "Ixvotix.SignalLab.CombFilter" );
	}

	public static new void ____ForceInit____()
	{
	}
	#endregion VCL Implementation
}

}
