/*
 * Wraps a native RMS meter object as a component for the designer toolbox. The static constructor
 * maps the native class name TSLRMSMeter to this type. Each public constructor ends in
 * _VCL_InitializeDefaults, which loads the package and opens the native object under that name
 * before the base class initialisation runs. Constructors that take a root or container raise
 * m_InUpdate around that call, which changes one argument passed when the native object is opened.
 */
namespace Ixvotix.SignalLab {
    [System.ComponentModel.Description("RMS (Root Mean Square) Meter.")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.SignalLab.RMSMeter.bmp")]
    [System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
    [System.ComponentModel.Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
    public class RMSMeter : BasicRealAnalysis {
        static RMSMeter() {
            Vcl.TGlobalMap.RegisterVclName("TSLRMSMeter", "Ixvotix.SignalLab.RMSMeter");
        }
        /// <summary>
        /// Calling it forces the static constructor, and so the name registration, to run.
        /// </summary>
        public static void ____ForceInit____() {
        }
        /// <summary>
        /// Rebuilds the native object only when m_InUpdate is zero. Calls from AddRange skip the
        /// VCL_DestroyIntStorge step afterwards.
        /// </summary>
        public override void MakeVCLInstance(bool FromAddRange) {
            if (m_InUpdate == 0) {
                _VCL_InitializeDefaults(false, false);
                if (!FromAddRange) {
                    VCL_DestroyIntStorge();
                }
            }
        }
        public RMSMeter() : base(null, null, true) {
            _VCL_InitializeDefaults(false, false);
        }
        public RMSMeter(System.ComponentModel.IComponent root) : base(null, root, false) {
            // With m_InUpdate at 1, OpenVcl's third argument reduces to m_FromDesignMode alone.
            m_InUpdate++;
            _VCL_InitializeDefaults(root != null, false);
            m_InUpdate--;
        }
        public RMSMeter(System.ComponentModel.IContainer container) : base(container, null, false) {
            m_InUpdate++;
            _VCL_InitializeDefaults(container != null, false);
            m_InUpdate--;
        }
        public RMSMeter(bool FormInitSection) : base(null, null, false) {
            _VCL_InitializeDefaults(FormInitSection, false);
        }
        public RMSMeter(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false) {
            m_InLayerUpdate++;
            _VCL_InitializeDefaults(root != null, false);
            m_InLayerUpdate--;
        }
        protected RMSMeter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default) {
        }
        private static nint _LoadVCLLibrary_() {
            return Package.Get_Package();
        }
        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened) {
            _LoadVCLLibrary_();
            if (!Opened) {
                base.OpenVcl("TSLRMSMeter", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);
            }
            base._VCL_InitializeDefaults(FormInitSection, true);
        }
    }
}
