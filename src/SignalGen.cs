/*
 * Wraps a native signal generator as a component whose six settings (SignalType, Phase, Amplitude,
 * Frequency, Offset and Asymmetry) can be written before the native object exists. Writes made
 * without a handle go into a private pending-storage object. VCL_PopulateFromStorage replays the
 * assigned values onto the native instance, and VCL_PopulateStorage snapshots native values into a
 * new store. Each getter consults pending storage, then the native instance, then its declared
 * default. SignalType is also carried through GetEnumsData and SetEnumsData, where it takes the
 * first slot ahead of the base class's enum values.
 */
namespace Ixvotix.SignalLab {
    [System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.SignalLab.SignalGen.bmp")]
    [System.ComponentModel.Designer("Ixvotix.Design.SignalLab.LocalComponentDesigner, Ixvotix.SignalLab.Design")]
    [System.ComponentModel.Description("Generates Tone(Sine Wave), Triangle, Rectangle, Ramp or DC signal.")]
    [System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
    [System.ComponentModel.ToolboxItem(true)]
    public class SignalGen : CommonRealGen {
        /// <summary>
        /// Non-null while settings are held on the managed side. Every property setter writes here
        /// instead of calling native code while it is non-null.
        /// </summary>
        private SignalGen.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        static SignalGen() {
            Vcl.TGlobalMap.RegisterVclName("TSLSignalGen", "Ixvotix.SignalLab.SignalGen");
        }
        /// <summary>
        /// Calling it runs the static constructor and so registers TSLSignalGen for this type.
        /// </summary>
        public static void ____ForceInit____() {
        }
        /// <summary>
        /// True while settings wait in pending storage.
        /// </summary>
        public override bool Get_Has_Storage() {
            return __VCL_TMP_Storage__ != null;
        }
        /// <summary>
        /// The store is built and filled before it is assigned to the field. The getters for
        /// SignalType, Phase, Offset and Asymmetry return the storage slot whenever storage exists,
        /// so assigning first would make the snapshot read from the new store itself instead of
        /// from the native object. Without a handle nothing is copied and the store starts empty.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle) {
            if (__VCL_TMP_Storage__ == null) {
                SignalGen.__T_VCL_TMP_STORAGE__ storage = new SignalGen.__T_VCL_TMP_STORAGE__();
                if (this.Get_Own_Handle() != System.IntPtr.Zero) {
                    storage.SignalType.Set(this.SignalType);
                    storage.Phase.Set(Phase);
                    storage.Amplitude.Set(Amplitude);
                    storage.Frequency.Set(Frequency);
                    storage.Offset.Set(Offset);
                    storage.Asymmetry.Set(Asymmetry);
                }
                __VCL_TMP_Storage__ = storage;
            }
            base.VCL_PopulateStorage(InvalidateHandle);
        }
        public override void VCL_PopulateFromStorage() {
            // Runs only when both a handle and pending storage exist. Otherwise this goes straight
            // to the base class.
            if (this.Get_Own_Handle() != System.IntPtr.Zero && __VCL_TMP_Storage__ != null) {
                SignalGen.__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
                // Clearing the field first makes each setter below take the native path; with
                // storage still set, they would only write back into it. Slots never assigned are
                // skipped. Example: a store holding only Frequency = 1000 changes the native
                // frequency and leaves the other five settings as the native object has them.
                __VCL_TMP_Storage__ = null;
                if (storage.SignalType.IsAssigned()) {
                    this.SignalType = storage.SignalType.Get();
                }
                if (storage.Phase.IsAssigned()) {
                    Phase = storage.Phase.Get();
                }
                if (storage.Amplitude.IsAssigned()) {
                    Amplitude = storage.Amplitude.Get();
                }
                if (storage.Frequency.IsAssigned()) {
                    Frequency = storage.Frequency.Get();
                }
                if (storage.Offset.IsAssigned()) {
                    Offset = storage.Offset.Get();
                }
                if (storage.Asymmetry.IsAssigned()) {
                    Asymmetry = storage.Asymmetry.Get();
                }
            }
            base.VCL_PopulateFromStorage();
        }
        [System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.DefaultValue(Ixvotix.SignalLab.SignalType.Tone)]
        [System.ComponentModel.Description("The signal type - DC, Tone, Triangle, ChainSaw, Square or Jaehne.")]
        public virtual SignalType SignalType {
            get {
                return __VCL_Getter_SignalType(Ixvotix.SignalLab.SignalType.Tone);
            }
            // Same write rule as the other settings. With no handle, the first write creates
            // storage, and while storage exists the value stays there even after a handle appears.
            set {
                if (this.Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null) {
                    __VCL_TMP_Storage__ = new SignalGen.__T_VCL_TMP_STORAGE__();
                }
                if (__VCL_TMP_Storage__ != null) {
                    __VCL_TMP_Storage__.SignalType.Set(value);
                    return;
                }
                Ixvotix.SignalLab.LocalImports.SignalGen.SLSignalGen_o_TSLSignalGen_o_SetProperty_o_SignalType(this.Get_Own_Handle(), value);
            }
        }
        /// <summary>
        /// Whenever storage exists, its slot is returned as it is, with no IsAssigned check. The
        /// native value is read only when storage is null and a handle exists, and Tone is the
        /// fallback.
        /// </summary>
        protected SignalType __VCL_Getter_SignalType(SignalType _default_value_) {
            if (__VCL_TMP_Storage__ != null) {
                return __VCL_TMP_Storage__.SignalType.Get();
            }
            if (this.Get_Own_Handle() != System.IntPtr.Zero) {
                return Ixvotix.SignalLab.LocalImports.SignalGen.SLSignalGen_o_TSLSignalGen_o_GetProperty_o_SignalType(this.Get_Own_Handle());
            }
            return _default_value_;
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("The initial Phase of the generated periodic signal.")]
        public virtual double Phase {
            get {
                return __VCL_Getter_Phase(0d);
            }
            set {
                if (this.Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null) {
                    __VCL_TMP_Storage__ = new SignalGen.__T_VCL_TMP_STORAGE__();
                }
                if (__VCL_TMP_Storage__ != null) {
                    __VCL_TMP_Storage__.Phase.Set(value);
                    return;
                }
                Ixvotix.SignalLab.LocalImports.SignalGen.SLSignalGen_o_TSLSignalGen_o_SetProperty_o_Phase(this.Get_Own_Handle(), value);
            }
        }
        /// <summary>
        /// Same order as the SignalType getter: the storage slot whenever storage exists, else the
        /// native value, else 0.
        /// </summary>
        protected double __VCL_Getter_Phase(double _default_value_) {
            if (__VCL_TMP_Storage__ != null) {
                return __VCL_TMP_Storage__.Phase.Get();
            }
            if (this.Get_Own_Handle() != System.IntPtr.Zero) {
                return Ixvotix.SignalLab.LocalImports.SignalGen.SLSignalGen_o_TSLSignalGen_o_GetProperty_o_Phase(this.Get_Own_Handle());
            }
            return _default_value_;
        }
        [System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("The Amplitude of the generated signal.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.DefaultValue(20000)]
        public virtual double Amplitude {
            get {
                return __VCL_Getter_Amplitude(20000d);
            }
            set {
                if (this.Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null) {
                    __VCL_TMP_Storage__ = new SignalGen.__T_VCL_TMP_STORAGE__();
                }
                if (__VCL_TMP_Storage__ != null) {
                    __VCL_TMP_Storage__.Amplitude.Set(value);
                    return;
                }
                Ixvotix.SignalLab.LocalImports.SignalGen.SLSignalGen_o_TSLSignalGen_o_SetProperty_o_Amplitude(this.Get_Own_Handle(), value);
            }
        }
        /// <summary>
        /// Checks IsAssigned, so an existing store without an Amplitude value falls through to the
        /// native value, or to 20000 with no handle. Example: a store holding only Frequency, with
        /// a handle present, yields the native amplitude.
        /// </summary>
        protected double __VCL_Getter_Amplitude(double _default_value_) {
            if (__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Amplitude.IsAssigned()) {
                return __VCL_TMP_Storage__.Amplitude.Get();
            }
            if (this.Get_Own_Handle() != System.IntPtr.Zero) {
                return Ixvotix.SignalLab.LocalImports.SignalGen.SLSignalGen_o_TSLSignalGen_o_GetProperty_o_Amplitude(this.Get_Own_Handle());
            }
            return _default_value_;
        }
        [System.ComponentModel.Description("The Frequency of the generated periodic signal.")]
        [System.ComponentModel.DefaultValue(500)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual double Frequency {
            get {
                return __VCL_Getter_Frequency(500d);
            }
            set {
                if (this.Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null) {
                    __VCL_TMP_Storage__ = new SignalGen.__T_VCL_TMP_STORAGE__();
                }
                if (__VCL_TMP_Storage__ != null) {
                    __VCL_TMP_Storage__.Frequency.Set(value);
                    return;
                }
                Ixvotix.SignalLab.LocalImports.SignalGen.SLSignalGen_o_TSLSignalGen_o_SetProperty_o_Frequency(this.Get_Own_Handle(), value);
            }
        }
        /// <summary>
        /// As with Amplitude, an unassigned slot falls through. With neither a slot value nor a
        /// handle, the result is 500.
        /// </summary>
        protected double __VCL_Getter_Frequency(double _default_value_) {
            if (__VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Frequency.IsAssigned()) {
                return __VCL_TMP_Storage__.Frequency.Get();
            }
            if (this.Get_Own_Handle() != System.IntPtr.Zero) {
                return Ixvotix.SignalLab.LocalImports.SignalGen.SLSignalGen_o_TSLSignalGen_o_GetProperty_o_Frequency(this.Get_Own_Handle());
            }
            return _default_value_;
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("The DC offset of the generated periodic signal.")]
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Browsable(true)]
        public virtual double Offset {
            get {
                return __VCL_Getter_Offset(0d);
            }
            set {
                if (this.Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null) {
                    __VCL_TMP_Storage__ = new SignalGen.__T_VCL_TMP_STORAGE__();
                }
                if (__VCL_TMP_Storage__ != null) {
                    __VCL_TMP_Storage__.Offset.Set(value);
                    return;
                }
                Ixvotix.SignalLab.LocalImports.SignalGen.SLSignalGen_o_TSLSignalGen_o_SetProperty_o_Offset(this.Get_Own_Handle(), value);
            }
        }
        /// <summary>
        /// The storage slot whenever storage exists, else the native value, else 0.
        /// </summary>
        protected double __VCL_Getter_Offset(double _default_value_) {
            if (__VCL_TMP_Storage__ != null) {
                return __VCL_TMP_Storage__.Offset.Get();
            }
            if (this.Get_Own_Handle() != System.IntPtr.Zero) {
                return Ixvotix.SignalLab.LocalImports.SignalGen.SLSignalGen_o_TSLSignalGen_o_GetProperty_o_Offset(this.Get_Own_Handle());
            }
            return _default_value_;
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Editor("Ixvotix.Design.SignalLab.LocalPropertyEditor, Ixvotix.SignalLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("The Amplitude of generated triangle signal.")]
        public virtual double Asymmetry {
            get {
                return __VCL_Getter_Asymmetry(0d);
            }
            set {
                if (this.Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null) {
                    __VCL_TMP_Storage__ = new SignalGen.__T_VCL_TMP_STORAGE__();
                }
                if (__VCL_TMP_Storage__ != null) {
                    __VCL_TMP_Storage__.Asymmetry.Set(value);
                    return;
                }
                Ixvotix.SignalLab.LocalImports.SignalGen.SLSignalGen_o_TSLSignalGen_o_SetProperty_o_Asymmetry(this.Get_Own_Handle(), value);
            }
        }
        /// <summary>
        /// The storage slot whenever storage exists, else the native value, else 0.
        /// </summary>
        protected double __VCL_Getter_Asymmetry(double _default_value_) {
            if (__VCL_TMP_Storage__ != null) {
                return __VCL_TMP_Storage__.Asymmetry.Get();
            }
            if (this.Get_Own_Handle() != System.IntPtr.Zero) {
                return Ixvotix.SignalLab.LocalImports.SignalGen.SLSignalGen_o_TSLSignalGen_o_GetProperty_o_Asymmetry(this.Get_Own_Handle());
            }
            return _default_value_;
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("Returns the current phase of the signal generator")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double CurrentPhase {
            // Goes straight to the native instance with the current handle. No pending storage or
            // default is consulted.
            get {
                return Ixvotix.SignalLab.LocalImports.SignalGen.SLSignalGen_o_TSLSignalGen_o_GetProperty_o_CurrentPhase(this.Get_Own_Handle());
            }
        }
        [System.ComponentModel.DefaultValue((string)null)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override Vcl.VclBinaryData InternalData {
            get {
                return base.InternalData;
            }
            // Reads return the base value, but writes go through __VCL_SetBinaryDataProperty
            // instead of the base setter.
            set {
                base.__VCL_SetBinaryDataProperty(value);
            }
        }
        /// <summary>
        /// Puts SignalType at element 0, followed by the base class's values, so SetEnumsData can
        /// read them back in the same order. Example: a base result {a, b} gives {(int)SignalType,
        /// a, b}. If the base returns null and SignalType is Tone, null is returned. If the base
        /// returns null with any other type, a one-element array holding that type comes back.
        /// </summary>
        public override int[] GetEnumsData() {
            int[] baseData = base.GetEnumsData();
            int count = 1;
            if (baseData != null) {
                count += baseData.Length;
            }
            int[] result = new int[count];
            bool allDefault = true;
            result[0] = (int)this.SignalType;
            if (this.SignalType != Ixvotix.SignalLab.SignalType.Tone) {
                allDefault = false;
            }
            if (baseData == null) {
                if (allDefault) {
                    return null;
                }
            } else {
                for (int i = 0; i < baseData.Length; i++) {
                    result[i + 1] = baseData[i];
                }
            }
            return result;
        }
        /// <summary>
        /// Consumes one element, the SignalType written by GetEnumsData, and hands the next index
        /// to the base. Example: enums {(int)SignalType, a, b} with start_index 0 sets SignalType
        /// and gives the base start_index 1. An index at or past the end changes nothing.
        /// </summary>
        public override void SetEnumsData(int[] enums, int start_index) {
            if (start_index >= enums.Length) {
                return;
            }
            // Goes through the property setter, so before the native object exists this value
            // lands in pending storage.
            this.SignalType = (SignalType)enums[start_index];
            base.SetEnumsData(enums, start_index + 1);
        }
        /// <summary>
        /// Discards pending settings without applying them.
        /// </summary>
        public override void VCL_DestroyIntStorge() {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorge();
        }
        /// <summary>
        /// Acts only when m_InUpdate is zero: it reopens the native object, and outside AddRange it
        /// discards pending storage afterwards.
        /// </summary>
        public override void MakeVCLInstance(bool FromAddRange) {
            if (m_InUpdate == 0) {
                _VCL_InitializeDefaults(false, false);
                if (!FromAddRange) {
                    VCL_DestroyIntStorge();
                }
            }
        }
        /// <summary>
        /// The only public constructor that passes true as from_default. It leaves m_InUpdate as it
        /// is, so OpenVcl's third argument is true whenever m_InUpdate is zero.
        /// </summary>
        public SignalGen() : base(null, null, true) {
            _VCL_InitializeDefaults(false, false);
        }
        public SignalGen(System.ComponentModel.IComponent root) : base(null, root, false) {
            // With m_InUpdate at 1, OpenVcl's third argument reduces to m_FromDesignMode.
            m_InUpdate++;
            _VCL_InitializeDefaults(root != null, false);
            m_InUpdate--;
        }
        public SignalGen(System.ComponentModel.IContainer container) : base(container, null, false) {
            m_InUpdate++;
            _VCL_InitializeDefaults(container != null, false);
            m_InUpdate--;
        }
        public SignalGen(bool FormInitSection) : base(null, null, false) {
            _VCL_InitializeDefaults(FormInitSection, false);
        }
        public SignalGen(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false) {
            // Counts m_InLayerUpdate around initialisation, and sends root != null as
            // FormInitSection.
            m_InLayerUpdate++;
            _VCL_InitializeDefaults(root != null, false);
            m_InLayerUpdate--;
        }
        protected SignalGen(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default) {
        }
        private static nint _LoadVCLLibrary_() {
            return Package.Get_Package();
        }
        /// <summary>
        /// Loads the package and opens the native TSLSignalGen object unless Opened is already
        /// true. It then lets the base class finish with Opened set to true.
        /// </summary>
        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened) {
            _LoadVCLLibrary_();
            if (!Opened) {
                base.OpenVcl("TSLSignalGen", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);
            }
            base._VCL_InitializeDefaults(FormInitSection, true);
        }
        /// <summary>
        /// Holds one VclTmpStorage slot per native setting. VCL_PopulateFromStorage applies only
        /// the slots whose IsAssigned is true.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__ {
            public Vcl.VclTmpStorage<SignalType> SignalType;
            public Vcl.VclTmpStorage<double> Phase;
            public Vcl.VclTmpStorage<double> Amplitude;
            public Vcl.VclTmpStorage<double> Frequency;
            public Vcl.VclTmpStorage<double> Offset;
            public Vcl.VclTmpStorage<double> Asymmetry;
        }
    }
}
