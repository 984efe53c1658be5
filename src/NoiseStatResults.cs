using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab
{
/// <summary>
/// Extends HarmonicBinResults with the amplitude and quality figures computed for the same
/// spectrum. It is passed in the same event.
/// </summary>
[Description( "Supplied as a parameter class in the OnBinMaskOpportunity event.")]
[ToolboxItem(false)]
public class NoiseStatResults : HarmonicBinResults
{
    public static void ____ForceInit____() {}
    static NoiseStatResults()
    {
        // Registered separately from the base class so the native subclass maps to this more
        // derived type.
        TGlobalMap.RegisterVclName("TSLNoiseStatResults", "Ixvotix.SignalLab.NoiseStatResults");
    }

    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "Returns the amplitude of the “I+1”th harmonic of the fundamental (dBFS).")]
    public virtual double get_Harmonic( uint I) { return LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_Harmonic(Get_Own_Handle(), I); }

    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "Returns the arithmetic mean of the incoming data.")]
    public virtual double DataMean { get { return LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_DataMean(Get_Own_Handle()); } }

    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "Returns the offset of the incoming data.")]
    public virtual double DCDataOffset { get { return LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_DCDataOffset(Get_Own_Handle()); } }

    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "Returns the average noise in the spectrum (dBFS).")]
    public virtual double AvgNoise { get { return LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_AvgNoise(Get_Own_Handle()); } }

    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "Returns the amplitude of the Integrated Noise Floor is equivalent to Fundamental – SNR, dBFS.")]
    public virtual double IntNoiseFloor { get { return LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_IntNoiseFloor(Get_Own_Handle()); } }

    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "Returns the Effective Number of Bits (ENOB).")]
    public virtual double ENOB { get { return LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_ENOB(Get_Own_Handle()); } }

    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "Returns the Signal-to-Noise-and-Distortion ratio.")]
    public virtual double SINAD { get { return LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_SINAD(Get_Own_Handle()); } }

    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "Returns the Total Harmonic Distortion.")]
    public virtual double THD { get { return LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_THD(Get_Own_Handle()); } }

    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "Returns the Signal-to-Noise ratio.")]
    public virtual double SNR { get { return LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_SNR(Get_Own_Handle()); } }

    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "Returns the bin where SFDR was located.")]
    public virtual uint SFDRBin { get { return LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_SFDRBin(Get_Own_Handle()); } }

    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "Returns the Spurious Free Dynamic Range.")]
    public virtual double SFDR { get { return LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_SFDR(Get_Own_Handle()); } }

    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "Returns the amplitude of the fundamental frequency (dBFS).")]
    public virtual double Fundamental { get { return LocalImports.NoiseStatResults.SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_Fundamental(Get_Own_Handle()); } }

    public NoiseStatResults() :base() {}
    public NoiseStatResults( IVclContainer container) : base(container){ }
    public NoiseStatResults( IVclContainer container, String property_name) : base(container, property_name){ }
    public NoiseStatResults( IVclContainer container, String property_name, NoiseStatResults other) : base(container, property_name, other){ }
    public NoiseStatResults( IVclContainer container, IntPtr handle) : base(container, handle){ }
    public NoiseStatResults( IVclContainer container, IntPtr handle, NoiseStatResults other) : base(container, handle, other){ }
    public NoiseStatResults( IntPtr handle) : base(handle){ }
}
}

namespace Ixvotix.SignalLab.LocalImports
{
internal class NoiseStatResults
{
    /// <summary>
    /// Every value import returns a double, or a uint for bin positions. Changing a return type
    /// breaks the marshalling.
    /// </summary>
    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_Harmonic( IntPtr _Instance,  uint I);

    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_DataMean( IntPtr _Instance);

    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_DCDataOffset( IntPtr _Instance);

    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_AvgNoise( IntPtr _Instance);

    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_IntNoiseFloor( IntPtr _Instance);

    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_ENOB( IntPtr _Instance);

    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_SINAD( IntPtr _Instance);

    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_THD( IntPtr _Instance);

    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_SNR( IntPtr _Instance);

    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern uint SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_SFDRBin( IntPtr _Instance);

    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_SFDR( IntPtr _Instance);

    [DllImport("VSSignalLabPkgD16.bpl", SetLastError = true)]
    public static extern double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_Fundamental( IntPtr _Instance);
}
}
