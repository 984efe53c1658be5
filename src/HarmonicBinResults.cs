using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab
{
/// <summary>
/// Read-only view of the harmonic bin positions the native component located. Meant to be read
/// inside the OnBinMaskOpportunity handler, for example to add those bins to a BinMask.
/// </summary>
[Description( "Supplied as a parameter in the OnBinMaskOpportunity event.")]
[ToolboxItem(false)]
public class HarmonicBinResults : VclProperty
{
    public static void ____ForceInit____() {}
    static HarmonicBinResults()
    {
        // Registers the native name so handles passed to the event arrive as this managed type.
        TGlobalMap.RegisterVclName("TSLHarmonicBinResults", "Ixvotix.SignalLab.HarmonicBinResults");
    }

    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "Returns the size of the array of located harmonics. (To set the value of harmonics to be located, use property SLNoiseStats.NumHarmonics.)")]
    public virtual int NumHarmonics { get { return LocalImports.HarmonicBinResults.SLNoiseStats_o_TSLHarmonicBinResults_o_GetProperty_o_NumHarmonics(Get_Own_Handle()); } }

    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "Returns the bin location in the FFT ouput of the “I+1”th harmonic of the fundamental frequency.")]
    public virtual uint get_HarmonicBin( uint I) { return LocalImports.HarmonicBinResults.SLNoiseStats_o_TSLHarmonicBinResults_o_GetProperty_o_HarmonicBin(Get_Own_Handle(), I); }

    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "Returns the (floating point) bin location in the FFT output of the fundamental frequency.")]
    public virtual double FundBinFractional { get { return LocalImports.HarmonicBinResults.SLNoiseStats_o_TSLHarmonicBinResults_o_GetProperty_o_FundBinFractional(Get_Own_Handle()); } }

    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "Returns the (unsigned integer) bin location in the FFT output of the fundamental frequency.")]
    public virtual uint FundBin { get { return LocalImports.HarmonicBinResults.SLNoiseStats_o_TSLHarmonicBinResults_o_GetProperty_o_FundBin(Get_Own_Handle()); } }

    public HarmonicBinResults() :base() {}
    public HarmonicBinResults( IVclContainer container) : base(container){ }
    public HarmonicBinResults( IVclContainer container, String property_name) : base(container, property_name){ }
    public HarmonicBinResults( IVclContainer container, String property_name, HarmonicBinResults other) : base(container, property_name, other){ }
    public HarmonicBinResults( IVclContainer container, IntPtr handle) : base(container, handle){ }
    public HarmonicBinResults( IVclContainer container, IntPtr handle, HarmonicBinResults other) : base(container, handle, other){ }
    public HarmonicBinResults( IntPtr handle) : base(handle){ }
}
}

namespace Ixvotix.SignalLab.LocalImports
{
internal class HarmonicBinResults
{
    /// <summary>
    /// The int count and uint index/bin values must match the native signatures.
    /// </summary>
    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern int SLNoiseStats_o_TSLHarmonicBinResults_o_GetProperty_o_NumHarmonics( IntPtr _Instance);

    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern uint SLNoiseStats_o_TSLHarmonicBinResults_o_GetProperty_o_HarmonicBin( IntPtr _Instance,  uint I);

    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern double SLNoiseStats_o_TSLHarmonicBinResults_o_GetProperty_o_FundBinFractional( IntPtr _Instance);

    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern uint SLNoiseStats_o_TSLHarmonicBinResults_o_GetProperty_o_FundBin( IntPtr _Instance);
}
}
