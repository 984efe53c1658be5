/*
 * Provides two base layers for Fourier-style filters. FourierComponent only registers its native
 * name and forwards construction to BasicThreadedFilter. FourierBaseComponent adds an input pin, a
 * complex output pin and a spectrum output pin, plus Alpha and IgnoreDC properties backed by
 * native getters and setters. While no native handle exists, those two properties are buffered in
 * a temporary storage object. VCL_PopulateStorage snapshots native values into it, and
 * VCL_PopulateFromStorage writes buffered values back once a handle is available, after which
 * reads and writes go straight to the native instance.
 */
using System;

#region Using directives
using Vcl.LocalImports.Ixvotix.SignalLab;
using Vcl;
using System.ComponentModel;
using System.Drawing.Design;
using OpenWire;
using OpenWire.Proxy;
#endregion

namespace Ixvotix.SignalLab
{
[ToolboxItem(false)]
[Description("Base abstract class for FFT components.")]
public class FourierComponent : BasicThreadedFilter
{
   static FourierComponent()
   {
     Vcl.TGlobalMap.RegisterVclName("TSLFourierComponent", "Ixvotix.SignalLab.FourierComponent");
   }

   public static new void ____ForceInit____()
   {
   }
   /// <summary>
   /// Calls the inherited initializer directly, since this class has no _VCL_InitializeDefaults of
   /// its own and opens no native object under its own name.
   /// </summary>
   public FourierComponent(): base(null, null, true)
   {
     base._VCL_InitializeDefaults(false, false);
   }
   public FourierComponent(IComponent root): base(null, root, false)
   {
     // m_InUpdate stays raised only for the initializer call, so the count returns to its earlier
     // value once construction ends.
     ++m_InUpdate;
     base._VCL_InitializeDefaults(root != null, false);
     --m_InUpdate;
   }
   public FourierComponent(IContainer container): base(container, null, false)
   {
     ++m_InUpdate;
     base._VCL_InitializeDefaults(container != null, false);
     --m_InUpdate;
   }
   public FourierComponent(bool FormInitSection): base(null, null, false)
   {
     base._VCL_InitializeDefaults(FormInitSection, false);
   }
   public FourierComponent(IComponent root, bool FormInitSection): base(null, root, false)
   {
     // This overload raises m_InLayerUpdate instead, leaving m_InUpdate unchanged for the
     // initializer.
     ++m_InLayerUpdate;
     base._VCL_InitializeDefaults(root != null, false);
     --m_InLayerUpdate;
   }
   protected FourierComponent(IContainer container, IComponent root, bool from_default): base(container, root, from_default)
   {   
   }
}
}

namespace Ixvotix.SignalLab
{
namespace LocalImports
{
/// <summary>
/// Native accessors for Alpha and IgnoreDC; the properties below call them only when Get_Own_Handle
/// is non-zero.
/// </summary>
internal class FourierBaseComponent 
{
    [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBaseComponent_o_SetProperty_o_Alpha", SetLastError=true)]
    public static extern void SLFourier_o_TSLFourierBaseComponent_o_SetProperty_o_Alpha(IntPtr _Instance, double _Value);

    [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBaseComponent_o_GetProperty_o_Alpha", SetLastError=true)]
    public static extern double SLFourier_o_TSLFourierBaseComponent_o_GetProperty_o_Alpha(IntPtr _Instance);

    [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBaseComponent_o_SetProperty_o_IgnoreDC", SetLastError=true)]
    public static extern void SLFourier_o_TSLFourierBaseComponent_o_SetProperty_o_IgnoreDC(IntPtr _Instance, bool _Value);

    [System.Runtime.InteropServices.DllImport("VSSignalLabPkgD16.bpl", EntryPoint="SLFourier_o_TSLFourierBaseComponent_o_GetProperty_o_IgnoreDC", SetLastError=true)]
    public static extern bool SLFourier_o_TSLFourierBaseComponent_o_GetProperty_o_IgnoreDC(IntPtr _Instance);
}
}

[ToolboxItem(false)]
[Description("Base abstract class for FFT components.")]
public class FourierBaseComponent : FourierComponent
{
   static FourierBaseComponent()
   {
     Vcl.TGlobalMap.RegisterVclName("TSLFourierBaseComponent", "Ixvotix.SignalLab.FourierBaseComponent");
   }

   public static new void ____ForceInit____()
   {
   }
   [Browsable(true)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
   [Category("OpenWire")]
   [Description("The Real(double) or Complex input pin of the FFT.")]
   public virtual SinkPin InputPin
   {
   get
   {
     return __m_VCL_InputPin;
   }
   // Replaces the sink: the old pin is unregistered, a new InputPin built from value is
   // registered, and the old one is disposed last.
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
   [Browsable(true)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
   [Category("OpenWire")]
   [Description("The Complex output pin of the FFT.")]
   public virtual SourcePin OutputPin
   {
   get
   {
     return __m_VCL_OutputPin;
   }
   // Same swap pattern as InputPin, keeping the name OutputPin.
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
   [Browsable(true)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
   [Category("OpenWire")]
   [Description("The Real(double) spectrum output pin.")]
   public virtual SourcePin SpectrumOutputPin
   {
   get
   {
     return __m_VCL_SpectrumOutputPin;
   }
   // Same swap pattern as InputPin, keeping the name SpectrumOutputPin.
   set
   {
     SourcePin OldValue = SpectrumOutputPin;
     Pin.OWPinDeleted(OldValue);
     __m_VCL_SpectrumOutputPin = new SourcePin(this, "SpectrumOutputPin", value);
     Pin.OWPinRegister(__m_VCL_SpectrumOutputPin);
     OldValue.Dispose();
   }
   }
   private SourcePin __m_VCL_SpectrumOutputPin;
   /// <summary>
   /// Holds values set while no native handle exists; each field tracks whether it was assigned,
   /// which VCL_PopulateFromStorage checks through IsAssigned before writing it out.
   /// </summary>
   private class __T_VCL_TMP_STORAGE__
   {
     public VclTmpStorage<double> Alpha;
     public VclTmpStorage<bool> IgnoreDC;
   }
   private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
   /// <summary>
   /// True from the first property write without a handle, or a VCL_PopulateStorage call, until
   /// VCL_PopulateFromStorage (with a handle) or VCL_DestroyIntStorge sets the field to null.
   /// </summary>
   public override bool Get_Has_Storage()
   {
     return __VCL_TMP_Storage__ != null;
   }
   /// <summary>
   /// Leaves any existing storage untouched; otherwise builds one and, if a handle exists, copies
   /// the current native values into it. The new object is stored only after the reads, because
   /// while the field is null, Alpha and IgnoreDC read from the native instance rather than from an
   /// empty buffer.
   /// </summary>
   public override void VCL_PopulateStorage(bool InvalidateHandle)
   {
     if(__VCL_TMP_Storage__ == null)
     {
       __T_VCL_TMP_STORAGE__ TempStore = new __T_VCL_TMP_STORAGE__();
       if(IntPtr.Zero != Get_Own_Handle())
       {
         TempStore.Alpha.Set(Alpha);
         TempStore.IgnoreDC.Set(IgnoreDC);
       }
       __VCL_TMP_Storage__ = TempStore;
     }
     base.VCL_PopulateStorage(InvalidateHandle);
   }
   /// <summary>
   /// Needs both a handle and storage; otherwise only the base runs. The field is cleared before
   /// the assignments so the setters see no storage and write to the native instance instead of
   /// back into the buffer. Example: an Alpha of 0.5 set before a handle existed is sent to the
   /// native object here, while an IgnoreDC never assigned is left at its native value.
   /// </summary>
   public override void VCL_PopulateFromStorage()
   {
     if((Get_Own_Handle() != IntPtr.Zero) && (__VCL_TMP_Storage__ != null))
     {
       __T_VCL_TMP_STORAGE__ OldStorage = __VCL_TMP_Storage__;
       __VCL_TMP_Storage__ = null;
       if(OldStorage.Alpha.IsAssigned())
         Alpha = OldStorage.Alpha.Get();
       if(OldStorage.IgnoreDC.IsAssigned())
         IgnoreDC = OldStorage.IgnoreDC.Get();
     }
     base.VCL_PopulateFromStorage();
   }
   [DefaultValue(1)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
   [Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor,Ixvotix.SignalLab.Design", typeof(UITypeEditor))]
   [Description("Adjustable parameter associated with some of the windowing equations.")]
   [Browsable(true)]
   public virtual double Alpha
   {
   get
   {
     return __VCL_Getter_Alpha(1);
   }
   // With no handle and no storage, the setter creates storage. Once storage exists, every write
   // lands there, even if a handle has appeared since, until VCL_PopulateFromStorage flushes it.
   set
   {
     if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
       __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
     if(__VCL_TMP_Storage__ != null)
       __VCL_TMP_Storage__.Alpha.Set(value);
     else
       LocalImports.FourierBaseComponent.SLFourier_o_TSLFourierBaseComponent_o_SetProperty_o_Alpha(Get_Own_Handle(), value);
   }
   }
   /// <summary>
   /// Lookup order: a value set in temporary storage, then the native instance, then the given
   /// default. The public getter passes 1, matching DefaultValue, so the designer sees an unset
   /// Alpha as default.
   /// </summary>
   protected double __VCL_Getter_Alpha(double _default_value_)
   {
     if((__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Alpha.IsAssigned())
       return __VCL_TMP_Storage__.Alpha.Get();
     if(Get_Own_Handle() != IntPtr.Zero)
       return LocalImports.FourierBaseComponent.SLFourier_o_TSLFourierBaseComponent_o_GetProperty_o_Alpha(Get_Own_Handle());
     // Reached only when Alpha was never set and there is no handle.
     return _default_value_;
   }
   [DefaultValue(false)]
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
   [Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor,Ixvotix.SignalLab.Design", typeof(UITypeEditor))]
   [Description("Ignores the DC component.")]
   [Browsable(true)]
   public virtual bool IgnoreDC
   {
   get
   {
     return __VCL_Getter_IgnoreDC(false);
   }
   set
   {
     if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
       __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
     if(__VCL_TMP_Storage__ != null)
       __VCL_TMP_Storage__.IgnoreDC.Set(value);
     else
       LocalImports.FourierBaseComponent.SLFourier_o_TSLFourierBaseComponent_o_SetProperty_o_IgnoreDC(Get_Own_Handle(), value);
   }
   }
   /// <summary>
   /// Once storage exists, its IgnoreDC value answers without an IsAssigned check, so the native
   /// getter and the default are used only when there is no storage at all.
   /// </summary>
   protected bool __VCL_Getter_IgnoreDC(bool _default_value_)
   {
     if(__VCL_TMP_Storage__ != null)
       return __VCL_TMP_Storage__.IgnoreDC.Get();
     if(Get_Own_Handle() != IntPtr.Zero)
       return LocalImports.FourierBaseComponent.SLFourier_o_TSLFourierBaseComponent_o_GetProperty_o_IgnoreDC(Get_Own_Handle());
     return _default_value_;
   }
   /// <summary>
   /// Own pins go first, in declaration order, before the base registers its pins;
   /// _VCL_UnRegisterPins below removes them in the same order.
   /// </summary>
   public override void _VCL_RegisterPins()
   {
     Pin.OWPinRegister(__m_VCL_InputPin);
     Pin.OWPinRegister(__m_VCL_OutputPin);
     Pin.OWPinRegister(__m_VCL_SpectrumOutputPin);
     base._VCL_RegisterPins();
   }
   public override void _VCL_UnRegisterPins()
   {
     Pin.OWPinDeleted(__m_VCL_InputPin);
     Pin.OWPinDeleted(__m_VCL_OutputPin);
     Pin.OWPinDeleted(__m_VCL_SpectrumOutputPin);
     base._VCL_UnRegisterPins();
   }
   /// <summary>
   /// Discards buffered Alpha and IgnoreDC without writing them to the native instance.
   /// </summary>
   public override void VCL_DestroyIntStorge()
   {
     __VCL_TMP_Storage__ = null;
     base.VCL_DestroyIntStorge();
   }
   public FourierBaseComponent(): base(null, null, true)
   {
     _VCL_InitializeDefaults(false, false);
   }
   public FourierBaseComponent(IComponent root): base(null, root, false)
   {
     ++m_InUpdate;
     _VCL_InitializeDefaults(root != null, false);
     --m_InUpdate;
   }
   public FourierBaseComponent(IContainer container): base(container, null, false)
   {
     ++m_InUpdate;
     _VCL_InitializeDefaults(container != null, false);
     --m_InUpdate;
   }
   public FourierBaseComponent(bool FormInitSection): base(null, null, false)
   {
     _VCL_InitializeDefaults(FormInitSection, false);
   }
   public FourierBaseComponent(IComponent root, bool FormInitSection): base(null, root, false)
   {
     ++m_InLayerUpdate;
     _VCL_InitializeDefaults(root != null, false);
     --m_InLayerUpdate;
   }
   protected FourierBaseComponent(IContainer container, IComponent root, bool from_default): base(container, root, from_default)
   {   
   }
   /// <summary>
   /// Opens no native object itself: the base initializer runs with Opened true whatever was
   /// passed. Each pin field is then disposed and recreated, so repeated calls replace earlier
   /// pins.
   /// </summary>
   protected new void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
   {
     base._VCL_InitializeDefaults(FormInitSection, true);
     VclProperty.DisposeElement<SinkPin>(ref __m_VCL_InputPin);
     __m_VCL_InputPin = new SinkPin(this, "InputPin");
     Pin.OWPinRegister(__m_VCL_InputPin);
     VclProperty.DisposeElement<SourcePin>(ref __m_VCL_OutputPin);
     __m_VCL_OutputPin = new SourcePin(this, "OutputPin");
     Pin.OWPinRegister(__m_VCL_OutputPin);
     VclProperty.DisposeElement<SourcePin>(ref __m_VCL_SpectrumOutputPin);
     __m_VCL_SpectrumOutputPin = new SourcePin(this, "SpectrumOutputPin");
     Pin.OWPinRegister(__m_VCL_SpectrumOutputPin);
   }
   /// <summary>
   /// Runs Dispose(false) when the object is finalized.
   /// </summary>
   ~FourierBaseComponent()
   {
     Dispose(false);
   }
   /// <summary>
   /// Each pin is unregistered and disposed explicitly, and DisposeElement is then applied to all
   /// three fields; Alpha and IgnoreDC storage is not touched here.
   /// </summary>
   protected override void __INT_Disposed(bool disposing)
   {
     Pin.OWPinDeleted(__m_VCL_InputPin);
     __m_VCL_InputPin.Dispose();
     Pin.OWPinDeleted(__m_VCL_OutputPin);
     __m_VCL_OutputPin.Dispose();
     Pin.OWPinDeleted(__m_VCL_SpectrumOutputPin);
     __m_VCL_SpectrumOutputPin.Dispose();
     VclProperty.DisposeElement<SinkPin>(ref __m_VCL_InputPin);
     VclProperty.DisposeElement<SourcePin>(ref __m_VCL_OutputPin);
     VclProperty.DisposeElement<SourcePin>(ref __m_VCL_SpectrumOutputPin);
     base.__INT_Disposed(disposing);
   }
}
}
