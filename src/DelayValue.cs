using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.SignalLab
{
/// <summary>
/// Managed wrapper over the native TSLDelayValue child object of a DelayLine.
/// </summary>
[ToolboxItem(false)]
[Description( "The delay in samples or time.")]
public class DelayValue : VclProperty
{
    public static void ____ForceInit____() {}
    static DelayValue()
    {
        TGlobalMap.RegisterVclName("TSLDelayValue", "Ixvotix.SignalLab.DelayValue");
    }

    public DelayValue( IVclContainer container, String property_name) : base(container, property_name){ }
    public DelayValue( IVclContainer container, String property_name, DelayValue other) : base(container, property_name, other){ }
}
}
