using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.SignalLab
{
/// <summary>
/// Managed wrapper over the native TSLBiQuads object of a BiQuadIir. Each section holds three B and
/// three A coefficients, all kept on the native side.
/// </summary>
[ToolboxItem(false)]
[Description( "The BiQuad IIR filter Coefficients(Taps).")]
public class BiQuads : VclProperty
{
    public static void ____ForceInit____() {}
    static BiQuads()
    {
        TGlobalMap.RegisterVclName("TSLBiQuads", "Ixvotix.SignalLab.BiQuads");
    }

    /// <summary>
    /// Setting the count resizes the sections; new ones hold zero coefficients.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "Returns or sets the count of BiQuad sections.")]
    public virtual int Count
    {
        get { return LocalImports.BiQuads.SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_Count(Get_Own_Handle()); }
        set { LocalImports.BiQuads.SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_Count(Get_Own_Handle(), value); }
    }

    /// <summary>
    /// Index1 is the section and Index2 the coefficient, 0 to 2; both go to native code unchecked.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "The B (numerator) coefficients of the sections.")]
    public virtual double get_BValues( int Index1, int Index2) { return LocalImports.BiQuads.SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_BValues(Get_Own_Handle(), Index1, Index2); }

    public void set_BValues( int Index1, int Index2, double value) { LocalImports.BiQuads.SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_BValues(Get_Own_Handle(), Index1, Index2, value); }

    [Browsable(false)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
    [Description( "The A (denominator) coefficients of the sections.")]
    public virtual double get_AValues( int Index1, int Index2) { return LocalImports.BiQuads.SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_AValues(Get_Own_Handle(), Index1, Index2); }

    public void set_AValues( int Index1, int Index2, double value) { LocalImports.BiQuads.SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_AValues(Get_Own_Handle(), Index1, Index2, value); }

    public void Clear() { LocalImports.BiQuads.SLBiQuadIir_o_TSLBiQuads_o_Method_o_Clear(Get_Own_Handle()); }

    /// <summary>
    /// Appends one section.
    /// </summary>
    public void Add( double B0, double B1, double B2, double A0, double A1, double A2) { LocalImports.BiQuads.SLBiQuadIir_o_TSLBiQuads_o_Method_o_Add_o_Real_o_Real_o_Real_o_Real_o_Real_o_Real(Get_Own_Handle(), B0, B1, B2, A0, A1, A2); }

    public void BeginUpdate() { LocalImports.BiQuads.SLBiQuadIir_o_TSLBiQuads_o_Method_o_BeginUpdate(Get_Own_Handle()); }

    public void EndUpdate() { LocalImports.BiQuads.SLBiQuadIir_o_TSLBiQuads_o_Method_o_EndUpdate(Get_Own_Handle()); }

    public BiQuads( IVclContainer container, String property_name) : base(container, property_name){ }
    public BiQuads( IVclContainer container, String property_name, BiQuads other) : base(container, property_name, other){ }
}
}
