/*
 * Wraps the native TSLDct class as a designer component. The static constructor maps that native
 * name to this type, and each constructor routes through _VCL_InitializeDefaults, which opens the
 * native object before the CommonRealFilter defaults run. The class adds no pins or properties of
 * its own.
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
[Description("Performs Discrete Cosine Transform (DCT).")]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.Dct.bmp")]
public class Dct : CommonRealFilter
{
   static Dct()
   {
     Vcl.TGlobalMap.RegisterVclName("TSLDct", "Ixvotix.SignalLab.Dct");
   }

   /// <summary>
   /// Has no body, but calling it still runs the static constructor first, which registers the
   /// TSLDct name.
   /// </summary>
   public static new void ____ForceInit____()
   {
   }
   /// <summary>
   /// Repeats the initialization only when m_InUpdate is 0 and does nothing while it is positive;
   /// unless called from AddRange, it then drops internal storage through VCL_DestroyIntStorge.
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
   public Dct(): base(null, null, true)
   {
     _VCL_InitializeDefaults(false, false);
   }
   public Dct(IComponent root): base(null, root, false)
   {
     // Raising m_InUpdate during initialization makes the third OpenVcl argument false unless
     // m_FromDesignMode is set.
     ++m_InUpdate;
     _VCL_InitializeDefaults(root != null, false);
     --m_InUpdate;
   }
   public Dct(IContainer container): base(container, null, false)
   {
     ++m_InUpdate;
     _VCL_InitializeDefaults(container != null, false);
     --m_InUpdate;
   }
   public Dct(bool FormInitSection): base(null, null, false)
   {
     _VCL_InitializeDefaults(FormInitSection, false);
   }
   public Dct(IComponent root, bool FormInitSection): base(null, root, false)
   {
     ++m_InLayerUpdate;
     _VCL_InitializeDefaults(root != null, false);
     --m_InLayerUpdate;
   }
   protected Dct(IContainer container, IComponent root, bool from_default): base(container, root, from_default)
   {   
   }
   static private IntPtr _LoadVCLLibrary_()
   {
     return Package.Get_Package(); 
   }
   protected new void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
   {
     _LoadVCLLibrary_();
     if(!Opened)
       OpenVcl("TSLDct", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);
     base._VCL_InitializeDefaults(FormInitSection, true);
   }
}
}
