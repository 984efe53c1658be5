/*
 * Wraps a native repack filter as a component with one source pin, one sink pin and an integer
 * BufferSize. While no native handle exists, property writes go into a private pending-storage
 * object. VCL_PopulateFromStorage later replays the assigned values onto the native instance, and
 * VCL_PopulateStorage snapshots native values into a new store. Getters check pending storage
 * first, then the native instance, then the declared default. Pins are created and registered in
 * _VCL_InitializeDefaults, and unregistered and disposed in __INT_Disposed.
 */
namespace Ixvotix.SignalLab {
    [System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
    [System.ComponentModel.Description("Rearranges the samples into buffers with a specified size.")]
    [System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.SignalLab.Repack.bmp")]
    [System.ComponentModel.Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
    [System.ComponentModel.ToolboxItem(true)]
    public class Repack : CommonFilter {
        private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
        /// <summary>
        /// Non-null while values are held for the native object. Every BufferSize write lands here
        /// instead of in native code for as long as it is non-null.
        /// </summary>
        private Repack.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        static Repack() {
            Vcl.TGlobalMap.RegisterVclName("TSLRepack", "Ixvotix.SignalLab.Repack");
        }
        /// <summary>
        /// Calling it runs the static constructor, which registers TSLRepack for this type.
        /// </summary>
        public static void ____ForceInit____() {
        }
        /// <summary>
        /// True while values are waiting in pending storage.
        /// </summary>
        public override bool Get_Has_Storage() {
            return __VCL_TMP_Storage__ != null;
        }
        /// <summary>
        /// The new store is assigned to the field only after the snapshot, so the BufferSize getter
        /// still reads the native value rather than the new store. Without a handle the store
        /// starts empty. An existing store is kept untouched.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle) {
            if (__VCL_TMP_Storage__ == null) {
                Repack.__T_VCL_TMP_STORAGE__ storage = new Repack.__T_VCL_TMP_STORAGE__();
                if (this.Get_Own_Handle() != System.IntPtr.Zero) {
                    storage.BufferSize.Set(BufferSize);
                }
                __VCL_TMP_Storage__ = storage;
            }
            base.VCL_PopulateStorage(InvalidateHandle);
        }
        public override void VCL_PopulateFromStorage() {
            if (this.Get_Own_Handle() != System.IntPtr.Zero && __VCL_TMP_Storage__ != null) {
                Repack.__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
                // The field is cleared before replaying so the BufferSize setter below reaches the
                // native instance instead of writing back into storage. An unassigned slot is
                // skipped, which leaves the native value as it was.
                __VCL_TMP_Storage__ = null;
                if (storage.BufferSize.IsAssigned()) {
                    BufferSize = storage.BufferSize.Get();
                }
            }
            base.VCL_PopulateFromStorage();
        }
        [System.ComponentModel.Category("OpenWire")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("The output pin of the filter.")]
        [System.ComponentModel.Browsable(true)]
        public virtual OpenWire.Proxy.SourcePin OutputPin {
            get {
                return __m_VCL_OutputPin;
            }
            // Replaces the pin wrapper rather than changing it. A new SourcePin named OutputPin is
            // built around value and registered in place of the old one. The old wrapper is
            // disposed only after the swap.
            set {
                OpenWire.Proxy.SourcePin oldPin = OutputPin;
                OpenWire.Proxy.Pin.OWPinDeleted(oldPin);
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
                oldPin.Dispose();
            }
        }
        [System.ComponentModel.Category("OpenWire")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("The Input Pin of the filter.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual OpenWire.Proxy.SinkPin InputPin {
            get {
                return __m_VCL_InputPin;
            }
            // Same swap as OutputPin: a new SinkPin named InputPin wraps value and is registered,
            // and then the old wrapper is disposed.
            set {
                OpenWire.Proxy.SinkPin oldPin = InputPin;
                OpenWire.Proxy.Pin.OWPinDeleted(oldPin);
                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
                OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
                oldPin.Dispose();
            }
        }
        [System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("Desired buffer size.")]
        [System.ComponentModel.DefaultValue(1024)]
        [System.ComponentModel.Browsable(true)]
        public virtual int BufferSize {
            get {
                return __VCL_Getter_BufferSize(1024);
            }
            // With no handle, the first write creates pending storage. Once storage exists, every
            // write lands there even if a handle has appeared since. The native setter is reached
            // only while storage is null. Example: setting 2048 before the native object opens
            // stores 2048, and VCL_PopulateFromStorage later sends it across.
            set {
                if (this.Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null) {
                    __VCL_TMP_Storage__ = new Repack.__T_VCL_TMP_STORAGE__();
                }
                if (__VCL_TMP_Storage__ != null) {
                    __VCL_TMP_Storage__.BufferSize.Set(value);
                    return;
                }
                Ixvotix.SignalLab.LocalImports.Repack.SLRepack_o_TSLRepack_o_SetProperty_o_BufferSize(this.Get_Own_Handle(), value);
            }
        }
        /// <summary>
        /// Lookup order is a value set in pending storage, then the native instance, then the
        /// supplied default. For example, with no handle and no value set, BufferSize reads 1024.
        /// </summary>
        protected int __VCL_Getter_BufferSize(int _default_value_) {
            if (__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.BufferSize.IsAssigned()) {
                return __VCL_TMP_Storage__.BufferSize.Get();
            }
            if (this.Get_Own_Handle() != System.IntPtr.Zero) {
                return Ixvotix.SignalLab.LocalImports.Repack.SLRepack_o_TSLRepack_o_GetProperty_o_BufferSize(this.Get_Own_Handle());
            }
            return _default_value_;
        }
        public override void _VCL_RegisterPins() {
            // Registers both pins, output first, before the base class registers its own.
            OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
            OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
            base._VCL_RegisterPins();
        }
        public override void _VCL_UnRegisterPins() {
            OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_OutputPin);
            OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
            base._VCL_UnRegisterPins();
        }
        public override void VCL_DestroyIntStorge() {
            // Drops pending values without applying them to the native instance.
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorge();
        }
        /// <summary>
        /// Opens the native object and rebuilds the pins only when m_InUpdate is zero. Outside
        /// AddRange, pending storage is then discarded.
        /// </summary>
        public override void MakeVCLInstance(bool FromAddRange) {
            if (m_InUpdate == 0) {
                _VCL_InitializeDefaults(false, false);
                if (!FromAddRange) {
                    VCL_DestroyIntStorge();
                }
            }
        }
        public Repack() : base(null, null, true) {
            _VCL_InitializeDefaults(false, false);
        }
        public Repack(System.ComponentModel.IComponent root) : base(null, root, false) {
            // Raising m_InUpdate makes OpenVcl's third argument equal m_FromDesignMode alone
            // during this call.
            m_InUpdate++;
            _VCL_InitializeDefaults(root != null, false);
            m_InUpdate--;
        }
        public Repack(System.ComponentModel.IContainer container) : base(container, null, false) {
            m_InUpdate++;
            _VCL_InitializeDefaults(container != null, false);
            m_InUpdate--;
        }
        public Repack(bool FormInitSection) : base(null, null, false) {
            _VCL_InitializeDefaults(FormInitSection, false);
        }
        public Repack(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false) {
            // Counts m_InLayerUpdate around initialisation, and sends root != null as
            // FormInitSection.
            m_InLayerUpdate++;
            _VCL_InitializeDefaults(root != null, false);
            m_InLayerUpdate--;
        }
        protected Repack(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default) {
        }
        private static nint _LoadVCLLibrary_() {
            return Package.Get_Package();
        }
        /// <summary>
        /// Opens the native TSLRepack object unless Opened is true, and lets the base class finish
        /// with Opened set to true. It then replaces both pin wrappers: each existing pin is
        /// disposed before a fresh one is created and registered, so repeated calls through
        /// MakeVCLInstance start from new pins.
        /// </summary>
        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened) {
            _LoadVCLLibrary_();
            if (!Opened) {
                base.OpenVcl("TSLRepack", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);
            }
            base._VCL_InitializeDefaults(FormInitSection, true);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin");
            OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
            __m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");
            OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
        }
        ~Repack() {
            this.Dispose(false);
        }
        /// <summary>
        /// Unregisters each pin before disposing it, then passes both fields to DisposeElement, and
        /// lets the base class finish last.
        /// </summary>
        protected override void __INT_Disposed(bool disposing) {
            OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_OutputPin);
            __m_VCL_OutputPin.Dispose();
            OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
            __m_VCL_InputPin.Dispose();
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
            base.__INT_Disposed(disposing);
        }
        /// <summary>
        /// Holds pending values for native properties, here only BufferSize. Its IsAssigned tells
        /// whether a value was ever set.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__ {
            public Vcl.VclTmpStorage<int> BufferSize;
        }
    }
}
