/*
 * Component that applies a BiQuad IIR filter and keeps its coefficient set in a BiQuads child
 * object. Defaults initialization loads the package and opens the instance under the registered
 * name TSLBiQuadIir unless it is already opened. It then lets the base chain initialize with
 * Opened true and replaces the BiQuads child. Storage teardown and disposal deal with the BiQuads
 * child before the base class.
 */
using System;
using System.ComponentModel;

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
	[System.ComponentModel.Description("Performs a BiQuad IIR filter over the input signal.")]
	[System.ComponentModel.ToolboxItem(true)]
	[System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.BiQuadIir.bmp")]
	public class BiQuadIir : Ixvotix.SignalLab.CommonIirFilter
	{
		/// <summary>
		/// Coefficient set. A new instance is built on every assignment and every defaults
		/// initialization, and the old one is disposed.
		/// </summary>
		private Ixvotix.SignalLab.BiQuads __m_VCL_BiQuads;

		static BiQuadIir()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLBiQuadIir", "Ixvotix.SignalLab.BiQuadIir");
		}
		public static void ____ForceInit____()
		{
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof( System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("The BiQuad IIR filter Coefficients(Taps).")]
		public virtual Ixvotix.SignalLab.BiQuads BiQuads
		{
			get
			{
				return __m_VCL_BiQuads;
			}
			set
			{
				// The previous instance is detached as a child first, but it is disposed only
				// after the replacement has been built from value.
				System.IDisposable OldValue = __m_VCL_BiQuads;
				Remove_VCL_Child( __m_VCL_BiQuads );
				__m_VCL_BiQuads = new Ixvotix.SignalLab.BiQuads(this, "BiQuads", value );
				Vcl.VclProperty.DisposeElement( ref OldValue );
			}
		}

		public override void VCL_DestroyIntStorge()
		{
			__m_VCL_BiQuads.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Does nothing while m_InUpdate is nonzero, as it is inside the root and container
		/// constructors. Otherwise it re-initializes, and destroys internal storage unless it was
		/// called from AddRange.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate != 0 )
				return;

			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				VCL_DestroyIntStorge();
		}

		public BiQuadIir():
			base(null, null, true)
		{
			_VCL_InitializeDefaults( false, false );
		}

		public BiQuadIir(System.ComponentModel.IComponent root)
			: base(null, root, false)
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public BiQuadIir(System.ComponentModel.IContainer container) : 
			base(container, null, false)
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public BiQuadIir(bool FormInitSection):
			base(null, null, false)
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public BiQuadIir(System.ComponentModel.IComponent root, bool FormInitSection):
			base(null, root, false)
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

		protected BiQuadIir(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default):
			base(container, root, from_default)
		  {
		  }
		/// <summary>
		/// Only returns the package handle from Get_Package. The callers here discard it.
		/// </summary>
		static System.IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.SignalLab.Package.Get_Package();
		}
	
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();
			if( !Opened )
				OpenVcl("TSLBiQuadIir", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
			base._VCL_InitializeDefaults( FormInitSection, true );
			System.IDisposable OldValue = __m_VCL_BiQuads;
			Remove_VCL_Child( __m_VCL_BiQuads );
			__m_VCL_BiQuads = new Ixvotix.SignalLab.BiQuads(this, "BiQuads");
			Vcl.VclProperty.DisposeElement( ref OldValue );
		}

		~BiQuadIir()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCL_BiQuads );
			base.__INT_Disposed( disposing );
		}
	}
}
