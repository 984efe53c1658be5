using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab
{
/// <summary>
/// Managed wrapper over a native TSLBinMask object. Every member forwards to the native package
/// through the instance handle, so no bin values are stored on the managed side.
/// </summary>
[ToolboxItem(false)]
[Description( "Array of Count integers holding the values of bins to be masked from statistic calculations.")]
public class BinMask : OptionalDisabledPersistent
{
    /// <summary>
    /// Empty on purpose. Calling it forces the static constructor to run, which registers the name
    /// mapping before any native object of this class is seen.
    /// </summary>
    public static void ____ForceInit____() {}
    static BinMask()
    {
        // Maps the native class name to this managed type so handles coming back from native code
        // can be wrapped as BinMask. Both strings must match the native and managed names exactly.
        TGlobalMap.RegisterVclName("TSLBinMask", "Ixvotix.SignalLab.BinMask");
    }

    /// <summary>
    /// Index is passed to native code unchecked. Keep it within 0 to Count-1, because the range
    /// check, if any, happens in the native component.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "The values of the BinMask.")]
    public virtual int get_Values( int Index) { return LocalImports.BinMask.SLNoiseStats_o_TSLBinMask_o_GetProperty_o_Values(this.Get_Own_Handle(), Index); }

    /// <summary>
    /// Overwrites an existing entry rather than appending. Use Add to grow the list.
    /// </summary>
    public void set_Values( int Index, int value) { LocalImports.BinMask.SLNoiseStats_o_TSLBinMask_o_SetProperty_o_Values(this.Get_Own_Handle(), Index, value); }

    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "Returns the count of BinMasks.")]
    public virtual int Count { get { return LocalImports.BinMask.SLNoiseStats_o_TSLBinMask_o_GetProperty_o_Count(this.Get_Own_Handle()); } }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue( null)]
    public override VclBinaryData InternalData { get { return base.InternalData; } 
	// Setting goes through the base binary-data setter instead of a plain assignment, so the
	// native object is rebuilt from the serialized bytes.
	set { base.__VCL_SetBinaryDataProperty(value); } }

    public void Clear() { LocalImports.BinMask.SLNoiseStats_o_TSLBinMask_o_Method_o_Clear(this.Get_Own_Handle()); }

    /// <summary>
    /// Appends one bin value. Nothing here rejects duplicates or negative numbers.
    /// </summary>
    public void Add( int AValue) { LocalImports.BinMask.SLNoiseStats_o_TSLBinMask_o_Method_o_Add_o_Integer(this.Get_Own_Handle(), AValue); }

    /// <summary>
    /// Pair every BeginUpdate with an EndUpdate, ideally in try/finally. This brackets a batch of
    /// Add or set_Values calls.
    /// </summary>
    public void BeginUpdate() { LocalImports.BinMask.SLNoiseStats_o_TSLBinMask_o_Method_o_BeginUpdate(this.Get_Own_Handle()); }

    public void EndUpdate() { LocalImports.BinMask.SLNoiseStats_o_TSLBinMask_o_Method_o_EndUpdate(this.Get_Own_Handle()); }

    public BinMask() :base() {}
    public BinMask( IVclContainer container) : base(container){ }
    public BinMask( IVclContainer container, String property_name) : base(container, property_name){ }
    public BinMask( IVclContainer container, String property_name, BinMask other) : base(container, property_name, other){ }
    public BinMask( IVclContainer container, IntPtr handle) : base(container, handle){ }
    public BinMask( IVclContainer container, IntPtr handle, BinMask other) : base(container, handle, other){ }
    /// <summary>
    /// Wraps an existing native handle instead of creating a new object.
    /// </summary>
    public BinMask( IntPtr handle) : base(handle){ }
}
}

namespace Ixvotix.SignalLab.LocalImports
{
internal class BinMask
{
    /// <summary>
    /// Every import targets the same Delphi package file, which must be loadable at run time. The
    /// _Instance argument is the native object handle.
    /// </summary>
    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern int SLNoiseStats_o_TSLBinMask_o_GetProperty_o_Values( IntPtr _Instance,  int Index);

    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern void SLNoiseStats_o_TSLBinMask_o_SetProperty_o_Values( IntPtr _Instance,  int Index,  int _Value);

    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern int SLNoiseStats_o_TSLBinMask_o_GetProperty_o_Count( IntPtr _Instance);

    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern void SLNoiseStats_o_TSLBinMask_o_Method_o_Clear( IntPtr _Instance);

    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern void SLNoiseStats_o_TSLBinMask_o_Method_o_Add_o_Integer( IntPtr _Instance,  int AValue);

    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern void SLNoiseStats_o_TSLBinMask_o_Method_o_BeginUpdate( IntPtr _Instance);

    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern void SLNoiseStats_o_TSLBinMask_o_Method_o_EndUpdate( IntPtr _Instance);
}
}
