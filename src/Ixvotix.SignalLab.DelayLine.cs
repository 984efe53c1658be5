/*
 * Wraps the native TSLDelayLine class as a filter component with an input pin, an output pin and a
 * DelayValue sub-object, and declares the native entry points for those three properties.
 * _VCL_InitializeDefaults opens the native object, runs the CommonFilter defaults, then builds and
 * registers both pins and a fresh DelayValue, disposing any earlier ones so that a repeated call
 * through MakeVCLInstance replaces them. Property setters swap a pin or DelayValue for a new one
 * built from the assigned value, and __INT_Disposed unregisters and disposes all three on
 * teardown.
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
namespace LocalImports
{
/// <summary>
/// Raw exports from VSSignalLabPkgD16.bpl; each takes the native instance pointer first and passes
/// pin and DelayValue objects as IntPtr.
/// </summary>
internal class DelayLine
{
    [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLDelayLine_o_TSLDelayLine_o_GetProperty_o_OutputPin", SetLastError=true)]
    public static extern IntPtr SLDelayLine_o_TSLDelayLine_o_GetProperty_o_OutputPin(IntPtr _Instance);
    [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLDelayLine_o_TSLDelayLine_o_SetProperty_o_OutputPin", SetLastError=true)]
    public static extern void SLDelayLine_o_TSLDelayLine_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);
    [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLDelayLine_o_TSLDelayLine_o_GetProperty_o_InputPin", SetLastError=true)]
    public static extern IntPtr SLDelayLine_o_TSLDelayLine_o_GetProperty_o_InputPin(IntPtr _Instance);
    [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLDelayLine_o_TSLDelayLine_o_SetProperty_o_InputPin", SetLastError=true)]
    public static extern void SLDelayLine_o_TSLDelayLine_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);
    [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLDelayLine_o_TSLDelayLine_o_GetProperty_o_DelayValue", SetLastError=true)]
    public static extern IntPtr SLDelayLine_o_TSLDelayLine_o_GetProperty_o_DelayValue(IntPtr _Instance);
    [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLDelayLine_o_TSLDelayLine_o_SetProperty_o_DelayValue", SetLastError=true)]
    public static extern void SLDelayLine_o_TSLDelayLine_o_SetProperty_o_DelayValue(IntPtr _Instance, IntPtr _Value);
}
}

[ToolboxItem(true)]
[TypeConverter(typeof(VCLCopmonentConverter))]
[Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner,Ixvotix.SignalLab.Design")]
[Description("Delays the signal.")]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLab.DelayLine.bmp")]
public class DelayLine : CommonFilter
{
   /// <summary>
   /// Runs once per type, before the first instance or static member is used; ____ForceInit____
   /// triggers it without creating a component.
   /// </summary>
   static DelayLine()
   {
     Vcl.TGlobalMap.RegisterVclName("TSLDelayLine", "Ixvotix.SignalLab.DelayLine");
   }

   public static new void ____ForceInit____()
   {
   }
   [Category("OpenWire")]
   [Description("The output pin of the Delay Line.")]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
   [Browsable(true)]
   public virtual SourcePin OutputPin
   {
   get
   {
     return __m_VCL_OutputPin;
   }
   // Unregisters the current pin, registers a new one named OutputPin built from value, and only
   // then disposes the old one.
   set
   {
     SourcePin OldValue = OutputPin;
     Pin.OWPinDeleted(OldValue);
     __m_VCL_OutputPin = new SourcePin(this, "OutputPin", value);
     Pin.OWPinRegister(__m_VCL_OutputPin);
     OldValue.Dispose();
   }
   }
   private SourcePin __m_VCL_OutputPin;
   [Category("OpenWire")]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
   [Description("The Real(double), Complex, Binary and Integer Input Pin of the filter.")]
   [Browsable(true)]
   public virtual SinkPin InputPin
   {
   get
   {
     return __m_VCL_InputPin;
   }
   // Same swap as OutputPin: the old sink is unregistered first and disposed last.
   set
   {
     SinkPin OldValue = InputPin;
     Pin.OWPinDeleted(OldValue);
     __m_VCL_InputPin = new SinkPin(this, "InputPin", value);
     Pin.OWPinRegister(__m_VCL_InputPin);
     OldValue.Dispose();
   }
   }
   private SinkPin __m_VCL_InputPin;
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
   [Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor,Ixvotix.SignalLab.Design", typeof(UITypeEditor))]
   [Description("The delay in samples or time.")]
   [Browsable(true)]
   public virtual DelayValue DelayValue
   {
   get
   {
     return __m_VCL_DelayValue;
   }
   // Detaches the current DelayValue as a child, creates a replacement from value, and disposes
   // the old one only after the field points at the new object.
   set
   {
     IDisposable OldValue = __m_VCL_DelayValue;
     Remove_VCL_Child(__m_VCL_DelayValue);
     __m_VCL_DelayValue = new DelayValue(this, "DelayValue", value);
     VclProperty.DisposeElement<IDisposable>(ref OldValue);
   }
   }
   private DelayValue __m_VCL_DelayValue;
   /// <summary>
   /// Registers this class's two pins before delegating, so the base registers its own afterwards;
   /// _VCL_UnRegisterPins keeps the same order.
   /// </summary>
   public override void _VCL_RegisterPins()
   {
     Pin.OWPinRegister(__m_VCL_OutputPin);
     Pin.OWPinRegister(__m_VCL_InputPin);
     base._VCL_RegisterPins();
   }
   public override void _VCL_UnRegisterPins()
   {
     Pin.OWPinDeleted(__m_VCL_OutputPin);
     Pin.OWPinDeleted(__m_VCL_InputPin);
     base._VCL_UnRegisterPins();
   }
   /// <summary>
   /// DelayValue clears its own internal storage first, then the base clears the rest.
   /// </summary>
   public override void VCL_DestroyIntStorge()
   {
     __m_VCL_DelayValue.VCL_DestroyIntStorge();
     base.VCL_DestroyIntStorge();
   }
   /// <summary>
   /// Runs the full initialization only when m_InUpdate is 0, which rebuilds both pins and
   /// DelayValue; outside AddRange the internal storage is then dropped.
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
   public DelayLine(): base(null, null, true)
   {
     _VCL_InitializeDefaults(false, false);
   }
   public DelayLine(IComponent root): base(null, root, false)
   {
     // While m_InUpdate is raised, OpenVcl gets false as its third argument unless
     // m_FromDesignMode is set; MakeVCLInstance can later repeat the initialization.
     ++m_InUpdate;
     _VCL_InitializeDefaults(root != null, false);
     --m_InUpdate;
   }
   public DelayLine(IContainer container): base(container, null, false)
   {
     ++m_InUpdate;
     _VCL_InitializeDefaults(container != null, false);
     --m_InUpdate;
   }
   public DelayLine(bool FormInitSection): base(null, null, false)
   {
     _VCL_InitializeDefaults(FormInitSection, false);
   }
   public DelayLine(IComponent root, bool FormInitSection): base(null, root, false)
   {
     ++m_InLayerUpdate;
     _VCL_InitializeDefaults(root != null, false);
     --m_InLayerUpdate;
   }
   protected DelayLine(IContainer container, IComponent root, bool from_default): base(container, root, from_default)
   {   
   }
   /// <summary>
   /// Called only for its side effect; _VCL_InitializeDefaults ignores the returned pointer.
   /// </summary>
   static private IntPtr _LoadVCLLibrary_()
   {
     return Package.Get_Package(); 
   }
   /// <summary>
   /// The native object is opened before the base defaults run, and the base receives Opened as
   /// true. Pins and DelayValue are created after that. Applying DisposeElement to each pin field
   /// before recreating it lets a second call replace earlier pins.
   /// </summary>
   protected new void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
   {
     _LoadVCLLibrary_();
     if(!Opened)
       OpenVcl("TSLDelayLine", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);
     base._VCL_InitializeDefaults(FormInitSection, true);
     VclProperty.DisposeElement<SourcePin>(ref __m_VCL_OutputPin);
     __m_VCL_OutputPin = new SourcePin(this, "OutputPin");
     Pin.OWPinRegister(__m_VCL_OutputPin);
     VclProperty.DisposeElement<SinkPin>(ref __m_VCL_InputPin);
     __m_VCL_InputPin = new SinkPin(this, "InputPin");
     Pin.OWPinRegister(__m_VCL_InputPin);
     IDisposable OldValue = __m_VCL_DelayValue;
     Remove_VCL_Child(__m_VCL_DelayValue);
     __m_VCL_DelayValue = new DelayValue(this, "DelayValue");
     VclProperty.DisposeElement<IDisposable>(ref OldValue);
   }
   ~DelayLine()
   {
     // Releases through Dispose(false) when the object is finalized.
     Dispose(false);
   }
   /// <summary>
   /// Each pin is unregistered and disposed explicitly, then DisposeElement is applied to all three
   /// fields before the base tears down its own parts.
   /// </summary>
   protected override void __INT_Disposed(bool disposing)
   {
     Pin.OWPinDeleted(__m_VCL_OutputPin);
     __m_VCL_OutputPin.Dispose();
     Pin.OWPinDeleted(__m_VCL_InputPin);
     __m_VCL_InputPin.Dispose();
     VclProperty.DisposeElement<SourcePin>(ref __m_VCL_OutputPin);
     VclProperty.DisposeElement<SinkPin>(ref __m_VCL_InputPin);
     VclProperty.DisposeElement<DelayValue>(ref __m_VCL_DelayValue);
     base.__INT_Disposed(disposing);
   }
}
}
