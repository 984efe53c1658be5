/*
 * Wraps the native TSLInverseDct class the same way Dct wraps TSLDct: it registers the native
 * name, constructs through _VCL_InitializeDefaults, and adds no pins or properties beyond those of
 * CommonRealFilter.
 */
using System;

#region Using directives
using Vcl.LocalImports.Ixvotix.SignalLab;
using Vcl;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using OpenWire;
using OpenWire.Proxy;
#endregion

namespace Ixvotix.SignalLab
{
[ToolboxItem(true)]
[TypeConverter(typeof(VCLCopmonentConverter))]
[Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner,Ixvotix.SignalLab.Design")]
[Description("Performs Inverse Discrete Cosine Transform (Inverse DCT).")]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.InverseDct.bmp")]
public class InverseDct : CommonRealFilter
{
   static InverseDct()
   {
     Vcl.TGlobalMap.RegisterVclName("TSLInverseDct", "Ixvotix.SignalLab.InverseDct");
   }

   public static new void ____ForceInit____()
   {
   }
   /// <summary>
   /// Repeats the initialization only when m_InUpdate is 0; outside AddRange it then drops internal
   /// storage.
   /// </summary>
   public override void MakeVCLInstance(bool FromAddRange)
   {
     if(m_InUpdate == 0)
     {
       _VCL_InitializeDefaults(false, false);
       if (!FromAddRange)
         VCL_DestroyIntStorge();
     }
   }
   public InverseDct(): base(null, null, true)
   {
     _VCL_InitializeDefaults(false, false);
   }
   public InverseDct(IComponent root): base(null, root, false)
   {
     // A raised m_InUpdate makes OpenVcl's third argument false unless m_FromDesignMode is set.
     ++m_InUpdate;
     _VCL_InitializeDefaults(root != null, false);
     --m_InUpdate;
   }
   public InverseDct(IContainer container): base(container, null, false)
   {
     ++m_InUpdate;
     _VCL_InitializeDefaults(container != null, false);
     --m_InUpdate;
   }
   public InverseDct(bool FormInitSection): base(null, null, false)
   {
     _VCL_InitializeDefaults(FormInitSection, false);
   }
   public InverseDct(IComponent root, bool FormInitSection): base(null, root, false)
   {
     // Raises m_InLayerUpdate instead, so m_InUpdate is not raised for this initializer call.
     ++m_InLayerUpdate;
     _VCL_InitializeDefaults(root != null, false);
     --m_InLayerUpdate;
   }
   protected InverseDct(IContainer container, IComponent root, bool from_default): base(container, root, from_default)
   {   
   }
   static private IntPtr _LoadVCLLibrary_()
   {
     return Package.Get_Package(); 
   }
   /// <summary>
   /// Opens the native object only when Opened is false, then runs the base defaults with Opened
   /// true; Package.Get_Package is called first for its side effect.
   /// </summary>
   protected new void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
   {
     _LoadVCLLibrary_();
     if(!Opened)
       OpenVcl("TSLInverseDct", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);
     base._VCL_InitializeDefaults(FormInitSection, true);
   }
}
}
