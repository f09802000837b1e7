using System;
using System.Runtime.InteropServices;

namespace Agilent.SignalSolution.Platform.Hardware.Feldspar
{
    /// <summary>
    /// Wrap the C++ thin driver, which is unmanged code, in C#
    /// 
    /// All of these methods are static.
    /// 
    /// NO THROWS!
    /// </summary>
    public static partial class Unmanaged
    {
        #region DLL names

        /// <summary>
        /// Every import below names this constant, so the runtime loads this one native module by
        /// file name through the normal DLL search order; moving to a differently named module
        /// means changing only this value.
        /// </summary>
        private const String FeldsparDriverCppDLL = "FeldsparDriver.dll";

        /// <summary>
        /// Winapi selects the platform's default unmanaged convention (StdCall on 32-bit Windows,
        /// the single native convention on 64-bit), which is also what a DllImport uses when it
        /// names no CallingConvention.
        /// </summary>
        private const System.Runtime.InteropServices.CallingConvention FeldsparDriverCallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi;

        #endregion

        #region version information

        /// <summary>
        /// EntryPoint "#1" binds to the export with that ordinal, not to a name, so the native
        /// module's export numbering has to stay fixed: if the numbers shift, each call reaches a
        /// different function and nothing fails at load time. The four out ints are written by the
        /// native side, so callers need not initialize them.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#1")]
        public static extern void Version(out int major, out int minor, out int date, out int build);

        /// <summary>
        /// The U1 return attribute reads the result as a single byte, matching a one-byte native
        /// bool; the default Boolean marshaling is the four-byte Win32 BOOL, which would also read
        /// the upper bytes of the return register and could turn false into true. Each Boolean
        /// return in this class carries the same attribute.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#2")]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern Boolean IsRelease();

        #endregion

        #region FeldsparDriver methods

        /// <summary>
        /// Builds the native driver from a hardware-access handle and a config handle, both passed
        /// by ref so the native code gets the address of each caller variable. The returned IntPtr
        /// is the only reference to the new object; the garbage collector does not track native
        /// memory, so it has to reach FeldsparDriver_delete or it stays allocated.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#3")]
        private static extern IntPtr FeldsparDriver_new(ref IntPtr hwAccess, ref IntPtr initialConfiguration);
        /// <summary>
        /// Releases the driver behind the handle; after this call the value in the caller's
        /// variable refers to freed memory and must not be passed to any other import.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#4")]
        private static extern void FeldsparDriver_delete(ref IntPtr obj);

        /// <summary>
        /// Driver actions that take only the handle and return nothing, so a caller cannot learn
        /// from the call itself whether it succeeded.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#5")]
        private static extern void FeldsparDriver_initialize(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#6")]
        private static extern void FeldsparDriver_setTransparent(ref IntPtr obj);
        /// <summary>
        /// The MarkEventTiming argument crosses as the enum's underlying integer, so the managed
        /// members must keep the same numeric values as the native enum; reordering the managed
        /// enum would change what the driver receives without any compile error. The same holds for
        /// every enum parameter in this class.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#7")]
        private static extern void FeldsparDriver_clrMarksAndAccumulators(ref IntPtr obj, Agilent.SignalSolution.Platform.Hardware.Feldspar.MarkEventTiming actionWhen);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#8")]
        private static extern void FeldsparDriver_clearFreqOffsetPhaseAccumulation(ref IntPtr obj);
        /// <summary>
        /// The temperature comes back directly as an Int32, not through a ref Double like most
        /// numeric getters here.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#9")]
        private static extern Int32 FeldsparDriver_getJuncTemp(ref IntPtr obj);

        /// <summary>
        /// Returns only a success flag; the signature carries no output buffer, so the register
        /// contents themselves are not handed back through this call.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#10")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparDriver_getStatusRegisters(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#11")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparDriver_getControlRegisters(ref IntPtr obj);

        /// <summary>
        /// The channel enum selects where the bump applies and the bump itself is passed by
        /// address; the Boolean result is the only indication of whether the driver accepted it.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#12")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparDriver_setTimeBump(ref IntPtr obj, Agilent.SignalSolution.Platform.Hardware.Feldspar.FeldsparChannelType channel, ref Double timeBump);


        /// <summary>
        /// Both handles go by ref like the other driver imports, and the config handle has to be
        /// live at the time of the call.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#13")]
        private static extern void FeldsparDriver_setConfiguration(ref IntPtr objDriver, ref IntPtr objConfig);
        /// <summary>
        /// Returns the driver's config as a raw pointer, the same kind of handle the
        /// FeldsparConfig_* imports take; to pass it on by ref it first has to be stored in a
        /// variable.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#14")]
        private static extern IntPtr FeldsparDriver_getConfig(ref IntPtr objDriver);

        /// <summary>
        /// Takes the driver, a BasebandModSpec handle and a FeldsparSetup handle, the same kind of
        /// setup handle that FeldsparDriver_applySetup accepts; the Boolean result reports whether
        /// the calculation succeeded.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#15")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparDriver_calculateSetup(ref IntPtr objDriver, ref IntPtr objModSpec, ref IntPtr objSetup);
        /// <summary>
        /// Applies a setup handle through the driver; compare FeldsparSetup_apply, which takes a
        /// hardware-access handle instead of a driver.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#16")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparDriver_applySetup(ref IntPtr objDriver, ref IntPtr objSetup);

        /// <summary>
        /// Takes the same three handles as calculateSetup but pairs with applyOutputFilter rather
        /// than applySetup, so the output filter has its own calculate and apply entry points.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#17")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparDriver_calculateOutputFilter(ref IntPtr objDriver, ref IntPtr objModSpec, ref IntPtr objSetup);

        /// <summary>
        /// Output-filter counterpart of applySetup, again driver plus setup handle with a one-byte
        /// success result.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#18")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparDriver_applyOutputFilter(ref IntPtr objDriver, ref IntPtr objSetup);

        #endregion

        #region FeldsparConfig methods

        /// <summary>
        /// Builds a config from all of its settings in one call: doubles go by address (ref), while
        /// ints, enums and the unsigned seed go by value and each bool is sent as one byte through
        /// U1. Arguments bind by position, not by name, so the order must match the native
        /// parameter list exactly; swapping two neighbouring bools or Int32 values compiles and
        /// silently sets the wrong options.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#19")]
        public static extern IntPtr FeldsparConfig_new(
            [MarshalAs(UnmanagedType.U1)] Boolean isSourceUseModel,
            ref Double feldsparCoreClockRate,
            ref Double feldsparChipClockRate,
            Int32 fifoThreshold,
            [MarshalAs(UnmanagedType.U1)] Boolean optimizeForEvm,
            [MarshalAs(UnmanagedType.U1)] Boolean useFastUpdateModeForInputFilter,
            [MarshalAs(UnmanagedType.U1)] Boolean useFastUpdateModeForOutputFilter,
            ref Double antiAliasInputFilterFrequencyOffset,
            [MarshalAs(UnmanagedType.U1)] Boolean alwaysUseDefaultOutputFilter,
            Int32 userClockOutputDacBits,
            [MarshalAs(UnmanagedType.U1)] Boolean randomRoundingOn,
            [MarshalAs(UnmanagedType.U1)] Boolean randomFilters,
            UInt32 noiseSeed,
            CrestFactor noiseCrestFactor,
            Int32 outputBits,
            Int32 physicalDacBits,
            ref Double iqDelayOffsetValue,
            [MarshalAs(UnmanagedType.U1)] Boolean channelAMultiplierIsBeforeFeldspar,
            [MarshalAs(UnmanagedType.U1)] Boolean scaleInputFilterToAvoidWorstCaseOverrange,
            [MarshalAs(UnmanagedType.U1)] Boolean scaleOutputFilterToAvoidWorstCaseOverrange,
            Int32 maxDesiredInputFilterSymbols);

        /// <summary>
        /// Unlike the other delete imports, which return nothing, this one reports a Boolean
        /// result; either way the handle must not be used again after the object is released.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#20")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparConfig_delete(ref IntPtr objConfig);

        /// <summary>
        /// SizeParamIndex counts parameters from zero (objConfig 0, the array 1, numCoefficients
        /// 2), so 2 names the count. For an input array the marshaler passes a pointer to the
        /// managed data and the native side reads as many elements as the count states, so
        /// numCoefficients must not exceed the array length.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#21")]
        private static extern void FeldsparConfig_setInputCorrectionFilter(ref IntPtr objConfig, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] Double[] complexCoefficients, Int32 numCoefficients);
        /// <summary>
        /// Returns a bare pointer, so no length or element count comes back with it.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#22")]
        private static extern IntPtr FeldsparConfig_getInputCorrectionFilter(ref IntPtr objConfig);

        /// <summary>
        /// Same array-and-count layout as the input correction filter (SizeParamIndex 2 is
        /// numCoefficients), plus a UInt32 tag and a FilterStageType passed as its integer value.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#23")]
        private static extern void FeldsparConfig_setOutputCorrectionFilter(ref IntPtr obj, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] Double[] complexCoefficients,
            Int32 numCoefficients, UInt32 correctionTag, FilterStageType type);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#24")]
        private static extern IntPtr FeldsparConfig_getOutputCorrectionFilter(ref IntPtr objConfig);
        /// <summary>
        /// Returns the UInt32 tag given to setOutputCorrectionFilter as correctionTag.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#25")]
        private static extern UInt32 FeldsparConfig_getOutputCorrectionFilterTag(ref IntPtr objConfig);

        /// <summary>
        /// From here the config properties come as set/get imports on the config handle; bool
        /// arguments and results are one byte via U1.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#26")]
        private static extern void FeldsparConfig_setIsSourceUseModel(ref IntPtr obj, [MarshalAs(UnmanagedType.U1)] Boolean isSource);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#27")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparConfig_getIsSourceUseModel(ref IntPtr objConfig);

        /// <summary>
        /// Double setters take the value by reference, so C# requires a variable here; a constant
        /// or a property value has to be copied into a local first.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#28")]
        private static extern void FeldsparConfig_setFeldsparCoreClockRate(ref IntPtr objConfig, ref Double coreClockRate);
        /// <summary>
        /// Double getters write their result through a ref parameter instead of returning it;
        /// because it is ref rather than out, C# requires the caller's variable to be assigned
        /// before the call.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#29")]
        private static extern void FeldsparConfig_getFeldsparCoreClockRate(ref IntPtr obj, ref Double returnValue);

        /// <summary>
        /// Chip clock rate, separate from the core clock rate above; FeldsparConfig_new takes both
        /// as its second and third arguments.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#30")]
        private static extern void FeldsparConfig_setFeldsparChipClockRate(ref IntPtr obj, ref Double chipClockRate);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#31")]
        private static extern void FeldsparConfig_getFeldsparChipClockRate(ref IntPtr obj, ref Double returnValue);

        /// <summary>
        /// The threshold travels as a plain Int32 by value; FeldsparConfig_new takes the same
        /// setting as fifoThreshold.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#32")]
        private static extern void FeldsparConfig_setFifoThreshold(ref IntPtr obj, Int32 length);
        /// <summary>
        /// Integer getters return their value directly, unlike double getters, which use a ref
        /// parameter.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#33")]
        private static extern Int32 FeldsparConfig_getFifoThreshold(ref IntPtr objConfig);

        /// <summary>
        /// FeldsparConfig_new also takes optimizeForEvm, so this flag can be set at construction or
        /// changed later.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#34")]
        private static extern void FeldsparConfig_setOptimizeForEvm(ref IntPtr obj, [MarshalAs(UnmanagedType.U1)] Boolean optimizeForEvm);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#35")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparConfig_getOptimizeForEvm(ref IntPtr objConfig);

        /// <summary>
        /// Three separate bit widths live on the config (output bits, physical DAC bits, user-clock
        /// output DAC bits), each an Int32 by value; FeldsparConfig_new takes all three as well.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#36")]
        private static extern void FeldsparConfig_setOutputBits(ref IntPtr obj, Int32 bits);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#37")]
        private static extern Int32 FeldsparConfig_getOutputBits(ref IntPtr objConfig);

        /// <summary>
        /// Physical DAC bit width, set independently of the output bit width above.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#38")]
        private static extern void FeldsparConfig_setPhysicalDacBits(ref IntPtr obj, Int32 bits);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#39")]
        private static extern Int32 FeldsparConfig_getPhysicalDacBits(ref IntPtr objConfig);

        /// <summary>
        /// User-clock output DAC bit width, the third of the bit-width settings.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#40")]
        private static extern void FeldsparConfig_setUserClockOutputDacBits(ref IntPtr obj, Int32 bits);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#41")]
        private static extern Int32 FeldsparConfig_getUserClockOutputDacBits(ref IntPtr objConfig);

        /// <summary>
        /// Double by address, like every double setter on the config.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#42")]
        private static extern void FeldsparConfig_setIQdelayCalValue(ref IntPtr obj, ref Double seconds);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#43")]
        private static extern void FeldsparConfig_getIQdelayCalValue(ref IntPtr obj, ref Double returnValue);

        /// <summary>
        /// FeldsparConfig_new's randomRoundingOn argument sets the same flag at construction.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#44")]
        private static extern void FeldsparConfig_setRandomRoundingOn(ref IntPtr obj, [MarshalAs(UnmanagedType.U1)] Boolean randomRoundingOn);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#45")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparConfig_getRandomRoundingOn(ref IntPtr objConfig);

        /// <summary>
        /// One call stores two values, a flag and a FilterStageType, which are read through two
        /// separate getters: getFiltersPseudoRandomEnabled and getFiltersPseudoRandomType.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#46")]
        private static extern void FeldsparConfig_setFiltersPseudoRandom(ref IntPtr obj, [MarshalAs(UnmanagedType.U1)] Boolean randomize, FilterStageType type);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#47")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparConfig_getFiltersPseudoRandomEnabled(ref IntPtr objConfig);
        /// <summary>
        /// Returns the stage type stored with the flag by setFiltersPseudoRandom.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#48")]
        private static extern FilterStageType FeldsparConfig_getFiltersPseudoRandomType(ref IntPtr objConfig);

        /// <summary>
        /// CrestFactor crosses as its underlying integer; FeldsparConfig_new takes the same value
        /// as noiseCrestFactor.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#49")]
        private static extern void FeldsparConfig_setNoiseCrestFactor(ref IntPtr obj, CrestFactor crestFactor);
        /// <summary>
        /// An enum return is read as the enum's underlying integer, so a native value with no
        /// matching managed member still arrives, as an unnamed CrestFactor value, rather than
        /// failing.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#50")]
        private static extern CrestFactor FeldsparConfig_getNoiseCrestFactor(ref IntPtr objConfig);

        /// <summary>
        /// The seed is an unsigned 32-bit value, so seeds above Int32.MaxValue such as
        /// 3,000,000,000 are representable; FeldsparConfig_new takes the same UInt32 noiseSeed.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#51")]
        private static extern void FeldsparConfig_setNoiseSeed(ref IntPtr obj, UInt32 seed);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#52")]
        private static extern UInt32 FeldsparConfig_getNoiseSeed(ref IntPtr objConfig);

        /// <summary>
        /// Input-filter fast update flag; the output filter has its own pair below, matching the
        /// two separate flags of FeldsparConfig_new.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#53")]
        private static extern void FeldsparConfig_setFastUpdateForInputFilter(ref IntPtr obj, [MarshalAs(UnmanagedType.U1)] Boolean fast);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#54")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparConfig_getFastUpdateForInputFilter(ref IntPtr objConfig);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#55")]
        private static extern void FeldsparConfig_setFastUpdateForOutputFilter(ref IntPtr obj, [MarshalAs(UnmanagedType.U1)] Boolean fast);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#56")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparConfig_getFastUpdateForOutputFilter(ref IntPtr objConfig);

        /// <summary>
        /// This public import takes the managed FeldsparConfig object itself instead of a ref
        /// IntPtr handle, so how the argument crosses to native code is decided by the marshaling
        /// of that type rather than by the handle-address convention of the private imports; code
        /// outside this class can call it directly.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#57")]
        public static extern void FeldsparConfig_setAntiAliasInputFilterFrequencyOffset(FeldsparConfig obj, ref Double frequencyOffset);
        /// <summary>
        /// The matching getter uses the same object parameter and returns the offset through the
        /// ref Double.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#58")]
        public static extern void FeldsparConfig_getAntiAliasInputFilterFrequencyOffset(FeldsparConfig obj, ref Double returnValue);

        /// <summary>
        /// Public, object-taking setter; its getter below is private and handle-based, so the
        /// setting can be read back only from inside this class.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#59")]
        public static extern void FeldsparConfig_setUseAutomaticAntiAliasFilter(FeldsparConfig obj, [MarshalAs(UnmanagedType.U1)] Boolean useAutoAntiAliasFilter);
        /// <summary>
        /// Private handle-based getter for the automatic anti-alias flag.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#60")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparConfig_getUseAutomaticAntiAliasFilter(ref IntPtr objConfig);

        /// <summary>
        /// Same split as the anti-alias flag: public setter taking the config object, private
        /// getter taking a ref IntPtr. FeldsparConfig_new also takes alwaysUseDefaultOutputFilter.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#61")]
        public static extern void FeldsparConfig_setAlwaysUseDefaultOutputFilter(FeldsparConfig obj, [MarshalAs(UnmanagedType.U1)] Boolean alwaysUseDefaultFilter);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#62")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparConfig_getAlwaysUseDefaultOutputFilter(ref IntPtr objConfig);

        /// <summary>
        /// Same public-setter, private-getter split; FeldsparConfig_new also takes
        /// channelAMultiplierIsBeforeFeldspar, and
        /// FeldsparSetup_setChannelAMultiplierIsBeforeFeldspar sets a flag of the same name on a
        /// setup object.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#63")]
        public static extern void FeldsparConfig_setChannelAMultiplierIsBeforeFeldspar(FeldsparConfig obj, [MarshalAs(UnmanagedType.U1)] Boolean multPreFeldspar);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#64")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparConfig_getChannelAMultiplierIsBeforeFeldspar(ref IntPtr objConfig);

        /// <summary>
        /// Input-filter overrange scaling flag, again with a public object-taking setter and a
        /// private handle getter; FeldsparConfig_new takes it as
        /// scaleInputFilterToAvoidWorstCaseOverrange.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#65")]
        public static extern void FeldsparConfig_setScaleInputFilterToAvoidWorstCaseOverrange(FeldsparConfig obj, [MarshalAs(UnmanagedType.U1)] Boolean scaleForWorstCase);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#66")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparConfig_getScaleInputFilterToAvoidWorstCaseOverrange(ref IntPtr objConfig);

        /// <summary>
        /// Output-filter counterpart of the flag above, with the same split between public setter
        /// and private getter.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#67")]
        public static extern void FeldsparConfig_setScaleOutputFilterToAvoidWorstCaseOverrange(FeldsparConfig obj, [MarshalAs(UnmanagedType.U1)] Boolean scaleForWorstCase);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#68")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparConfig_getScaleOutputFilterToAvoidWorstCaseOverrange(ref IntPtr objConfig);

        /// <summary>
        /// Also set by the last argument of FeldsparConfig_new.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#69")]
        private static extern void FeldsparConfig_setMaxDesiredInputFilterSymbols(ref IntPtr obj, Int32 maxDesiredInputFilterSymbols);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#70")]
        private static extern Int32 FeldsparConfig_getMaxDesiredInputFilterSymbols(ref IntPtr objConfig);

        /// <summary>
        /// Only a getter is declared for this value; it is neither a FeldsparConfig_new argument
        /// nor written by any import here.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#71")]
        private static extern void FeldsparConfig_getDacNoiseScaleDown(ref IntPtr obj, ref Double returnValue);

        #endregion

        #region BasebandModSpec methods

        /// <summary>
        /// Creates a modulation specification from a SignalMixingType and two one-byte flags;
        /// modulations, filters and signals are then added through the add* imports, each of which
        /// returns an Int32.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#72")]
        public static extern IntPtr BasebandModSpec_new(SignalMixingType signalMixingType, [MarshalAs(UnmanagedType.U1)] Boolean on, [MarshalAs(UnmanagedType.U1)] Boolean dacOverrangeProtectionOn);
        /// <summary>
        /// Releases the spec; handles obtained from its getSignal, getModulation and filter getters
        /// are reached through this object.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#73")]
        private static extern void BasebandModSpec_delete(ref IntPtr objConfig);

        /// <summary>
        /// The on flag given to BasebandModSpec_new can be read and changed here.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#74")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean BasebandModSpec_getOn(ref IntPtr objConfig);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#75")]
        private static extern void BasebandModSpec_setOn(ref IntPtr objConfig, [MarshalAs(UnmanagedType.U1)] Boolean on);

        /// <summary>
        /// Adds a modulation from its type and four doubles, each passed by address; C# requires
        /// all four arguments even when the chosen type uses fewer of them.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#76")]
        private static extern Int32 BasebandModSpec_addModulation1(ref IntPtr obj, ModType modulationType, ref Double fsk_deviation, 
                                                                 ref Double msk_phase, ref Double ask_depth, ref Double uqpskGain);

        /// <summary>
        /// Alternative to addModulation1 that takes a prebuilt Modulation handle, such as one from
        /// Modulation_new_FSK or Modulation_new_IQ, instead of loose parameters.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#77")]
        private static extern Int32 BasebandModSpec_addModulation2(ref IntPtr obj, ref IntPtr modulation);

        /// <summary>
        /// Replaces the modulation at modIndex with the given Modulation handle; the Boolean result
        /// reports whether the update was applied.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#78")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean BasebandModSpec_updateModulation(ref IntPtr obj, ref IntPtr modulation, int modIndex);

        /// <summary>
        /// Takes one modulation index and returns an Int32; handleNoModulationIndexForAllSignals
        /// further down is the variant without an index that returns nothing.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#79")]
        private static extern Int32 BasebandModSpec_handleNoModulationIndex(ref IntPtr obj, Int32 modIndex);

        /// <summary>
        /// Adds an input filter from a predefined PmodFilter type with a factor by address and a
        /// ChannelOptimizeType; addInputFilter2 takes explicit coefficients instead.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#80")]
        private static extern Int32 BasebandModSpec_addInputFilter1(ref IntPtr obj, PmodFilter filterType, ref Double factor, ChannelOptimizeType channelOptimization);

        /// <summary>
        /// SizeParamIndex 2 names numCoefficients (obj 0, coefficients 1, numCoefficients 2); osr
        /// travels as its own Int32, so the coefficient count is given independently of it.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#81")]
        private static extern Int32 BasebandModSpec_addInputFilter2(ref IntPtr obj, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] Double[] coefficients, Int32 numCoefficients, Int32 osr, FilterStageType filterStageType, ChannelOptimizeType channelOptimization);

        /// <summary>
        /// Output-filter twin of addInputFilter1, with the same predefined-type, factor and
        /// channel-optimization arguments.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#83")]
        private static extern Int32 BasebandModSpec_addOutputFilter1(ref IntPtr obj, PmodFilter filterType, ref Double factor, ChannelOptimizeType channelOptimization);
        /// <summary>
        /// Output-filter twin of addInputFilter2; SizeParamIndex 2 again names numCoefficients.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#84")]
        private static extern Int32 BasebandModSpec_addOutputFilter2(ref IntPtr obj, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] Double[] coefficients, Int32 numCoefficients, Int32 osr, FilterStageType filterStageType, ChannelOptimizeType channelOptimization);

        /// <summary>
        /// Takes an array of UserFIRSpec elements, not the IntPtr handles that UserFIRSpec_new
        /// returns, so each element crosses according to the UserFIRSpec type's own marshaling;
        /// SizeParamIndex 2 ties the element count to numOutputFilters.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#86")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean BasebandModSpec_updateOutputFilters(ref IntPtr obj, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] Agilent.SignalSolution.Platform.Hardware.Feldspar.UserFIRSpec[] outputFilters, Int32 numOutputFilters, ChannelOptimizeType channelOptimization);

        /// <summary>
        /// SignalMixingType given to BasebandModSpec_new, readable and changeable afterwards.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#87")]
        private static extern SignalMixingType BasebandModSpec_getSignalMixingType(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#88")]
        private static extern void BasebandModSpec_setSignalMixingType(ref IntPtr obj, SignalMixingType signalMixingType);

        /// <summary>
        /// DAC overrange protection flag given to BasebandModSpec_new, readable and changeable
        /// afterwards.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#89")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean BasebandModSpec_getDacOverrangeProtectionOn(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#90")]
        private static extern void BasebandModSpec_setDacOverrangeProtectionOn(ref IntPtr obj, [MarshalAs(UnmanagedType.U1)] Boolean dacOverrangeProtectionOn);

        /// <summary>
        /// Which signal provides the user clock, stored as a plain Int32 signal index.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#91")]
        private static extern Int32 BasebandModSpec_getUserClockSignalIndex(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#92")]
        private static extern void BasebandModSpec_setUserClockSignalIndex(ref IntPtr obj, Int32 userClockSignalIndex);

        /// <summary>
        /// The user-clock sample rate has its own getter and an explicit updateUserClockSampleRate
        /// call below that returns a Boolean.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#93")]
        private static extern void BasebandModSpec_getUserClockSampleRate(ref IntPtr obj, ref Double returnValue);
        /// <summary>
        /// One-byte result of the user-clock rate update.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#94")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean BasebandModSpec_updateUserClockSampleRate(ref IntPtr obj);

        /// <summary>
        /// Takes nothing but the spec handle and returns an Int32, so any settings for the new
        /// signal have to be applied afterwards, for example through SignalSpec imports on a handle
        /// from getSignal.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#95")]
        private static extern Int32 BasebandModSpec_addSignal(ref IntPtr obj);

        /// <summary>
        /// Counting from obj at 0, outputFilterIndex is parameter 8 and numOutputFilters parameter
        /// 9, which is why SizeParamIndex is 9. The ten doubles all pass by address,
        /// referenceSignalIndex is a plain Int32 signal index, and noiseReferenceMode and outputMux
        /// cross as enum integers.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#96")]
        private static extern Int32 BasebandModSpec_addRelativeNoiseSignal(ref IntPtr obj, Int32 referenceSignalIndex, ref Double carrierToNoiseDb, ref Double carrierBandwidth, ref Double noiseBandwidth, ref Double outputRate, ref Double iqScaling, ref Double frequencyOffset, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 9)] Int32[] outputFilterIndex, Int32 numOutputFilters, ref Double summingRatio, NoiseReferenceMode noiseReferenceMode, ref Double referenceCNDb, ref Double carrierDb, ref Double noiseDb, AdditiveNoiseChannel outputMux);
        /// <summary>
        /// Here the array is parameter 5 and its count parameter 6, hence SizeParamIndex 6. There
        /// is no reference signal index, and adjustments is a SignalSpec.Adjustments value rather
        /// than the IntPtr that Adjustments_new returns.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#97")]
        private static extern Int32 BasebandModSpec_addStandaloneNoiseSignal(ref IntPtr obj, ref Double noiseBandwidth, ref Double outputRate, ref Double iqScaling, ref Double frequencyOffset, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] Int32[] outputFilterIndex, Int32 numOutputFilters, ref Double summingRatio, SignalSpec.Adjustments adjustments);

        /// <summary>
        /// Removes by Int32 signal index, not by SignalSpec handle.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#98")]
        private static extern void BasebandModSpec_removeSignal(ref IntPtr obj, Int32 signal);

        /// <summary>
        /// The plain and _const variants both return a raw pointer for index i; managed code cannot
        /// enforce a read-only intent, so writing through a _const handle is not blocked on this
        /// side.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#102")]
        private static extern IntPtr BasebandModSpec_getSignal(ref IntPtr obj, Int32 i);
        /// <summary>
        /// Returns the index of the noise signal as an Int32.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#103")]
        private static extern Int32 BasebandModSpec_getNoiseSignalIndex(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#104")]
        private static extern IntPtr BasebandModSpec_getSignal_const(ref IntPtr obj, Int32 i);

        /// <summary>
        /// Count of signals held by the spec, alongside the getSignal(i) accessors.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#105")]
        private static extern Int32 BasebandModSpec_getNumSignals(ref IntPtr obj);

        /// <summary>
        /// Modulations, input filters and output filters each have a plain and a _const getter
        /// taking an Int32 index and returning a raw pointer; the two filter lists also have count
        /// getters.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#106")]
        private static extern IntPtr BasebandModSpec_getModulation(ref IntPtr obj, Int32 i);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#107")]
        private static extern IntPtr BasebandModSpec_getModulation_const(ref IntPtr obj, Int32 i);

        /// <summary>
        /// Input-filter accessors; getNumInputFilters below gives the count.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#108")]
        private static extern IntPtr BasebandModSpec_getInputFilter(ref IntPtr obj, Int32 i);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#109")]
        private static extern IntPtr BasebandModSpec_getInputFilter_const(ref IntPtr obj, Int32 i);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#110")]
        private static extern Int32 BasebandModSpec_getNumInputFilters(ref IntPtr obj);

        /// <summary>
        /// Output-filter accessors, with getNumOutputFilters as the count.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#111")]
        private static extern IntPtr BasebandModSpec_getOutputFilter(ref IntPtr obj, Int32 i);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#112")]
        private static extern IntPtr BasebandModSpec_getOutputFilter_const(ref IntPtr obj, Int32 i);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#113")]
        private static extern Int32 BasebandModSpec_getNumOutputFilters(ref IntPtr obj);

        /// <summary>
        /// Takes only the handle and returns nothing; any printed output goes wherever the native
        /// side writes it.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#114")]
        private static extern void BasebandModSpec_print(ref IntPtr obj);

        /// <summary>
        /// Both doubles pass by ref, so the native side can read and write noisePeakLinear and
        /// noiseRms; the Boolean result reports whether the calculation succeeded.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#115")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean BasebandModSpec_calculateNoiseScaling(ref IntPtr obj, ref Double noisePeakLinear, ref Double noiseRms);
        /// <summary>
        /// Spec-wide calculation with only a success flag; per-signal phase-noise values are read
        /// through the SignalSpec phase-noise getters.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#116")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean BasebandModSpec_calculatePhaseNoiseParametersAndScaling(ref IntPtr obj);
        /// <summary>
        /// Spec-wide group scaling step with a success flag; per-group results come from
        /// getSignalGroupRms and getSignalGroupScaling below.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#117")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean BasebandModSpec_normalizeGroupScaling(ref IntPtr obj);

        /// <summary>
        /// Group RMS and scaling are read per Int32 signalGroup through a ref double result.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#119")]
        private static extern void BasebandModSpec_getSignalGroupRms(ref IntPtr obj, Int32 signalGroup, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#120")]
        private static extern void BasebandModSpec_getSignalGroupScaling(ref IntPtr obj, Int32 signalGroup, ref Double returnValue);

        /// <summary>
        /// Index-free counterpart of handleNoModulationIndex, covering all signals in one call and
        /// returning nothing.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#121")]
        private static extern void BasebandModSpec_handleNoModulationIndexForAllSignals(ref IntPtr obj);

        /// <summary>
        /// Aggregate queries that answer for the spec's signals as a whole with one byte each, so
        /// callers need not iterate getSignal themselves.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#122")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean BasebandModSpec_getAnySignalHasPhaseNoise(ref IntPtr obj);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#123")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean BasebandModSpec_getAnySignalHasPhaseRotation(ref IntPtr obj);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#124")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean BasebandModSpec_getAnySignalCanBeOutsideUnitCircle(ref IntPtr obj);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#125")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean BasebandModSpec_getAnySignalNeedsAntiAliasFilter(ref IntPtr obj);

        #endregion

        #region FeldsparSetup methods

        /// <summary>
        /// The use model given here can be changed later with setHwSetupUseModel and read back with
        /// getHwSetupUseModel.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#126")]
        public static extern IntPtr FeldsparSetup_new(HwSetupUseModel useModel);
        /// <summary>
        /// Releases the setup; handles returned by its get*Ref and get*FirSpecs imports are reached
        /// through this object.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#127")]
        private static extern void FeldsparSetup_delete(ref IntPtr obj);

        /// <summary>
        /// Writes one register value into the setup, chosen by FeldsparRegisterIndex; the enum's
        /// integer selects the register, so the managed enum values have to stay aligned with the
        /// native register numbering.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#128")]
        private static extern void FeldsparSetup_setReg(ref IntPtr obj, Agilent.SignalSolution.Platform.Hardware.Feldspar.FeldsparRegisterIndex reg, UInt32 value);

        /// <summary>
        /// Two register writes in one call, each an index/value pair.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#129")]
        private static extern void FeldsparSetup_setPairRegs(ref IntPtr obj, Agilent.SignalSolution.Platform.Hardware.Feldspar.FeldsparRegisterIndex firstReg, UInt32 firstValue, Agilent.SignalSolution.Platform.Hardware.Feldspar.FeldsparRegisterIndex secondReg, UInt32 secondValue);
        /// <summary>
        /// Takes one register index, mReg, and three values m, f and c; only the first register is
        /// named, so the native side decides where f and c go relative to it.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#130")]
        private static extern void FeldsparSetup_setMFCRegs(ref IntPtr obj, Agilent.SignalSolution.Platform.Hardware.Feldspar.FeldsparRegisterIndex mReg, UInt32 m, UInt32 f, UInt32 c);

        /// <summary>
        /// Channel variants of the register setters: FeldsparChannelType picks the channel and
        /// FeldsparChannelRegister the register within it.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#131")]
        private static extern void FeldsparSetup_setChannelReg(ref IntPtr obj, FeldsparChannelType channel, FeldsparChannelRegister reg, UInt32 value);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#132")]
        private static extern void FeldsparSetup_setChannelPairRegs(ref IntPtr obj, FeldsparChannelType channel, FeldsparChannelRegister firstReg, UInt32 firstValue, FeldsparChannelRegister secondReg, UInt32 secondValue);
        /// <summary>
        /// Channel variant of setMFCRegs: one named register and three values.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#133")]
        private static extern void FeldsparSetup_setChannelMFCRegs(ref IntPtr obj, FeldsparChannelType channel, FeldsparChannelRegister mReg, UInt32 m, UInt32 f, UInt32 c);

        /// <summary>
        /// Input filter coefficients as an Int32 array; SizeParamIndex 2 names numCoeffs (obj 0,
        /// array 1, count 2).
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#134")]
        private static extern void FeldsparSetup_setInputFilterCoeffs1(ref IntPtr obj, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] Int32[] filterCoeffs, Int32 numCoeffs);
        /// <summary>
        /// Alternative to setInputFilterCoeffs1 that takes a coefficients handle by ref, such as
        /// one from FeldsparCoeffsRef_new.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#135")]
        private static extern void FeldsparSetup_setInputFilterCoeffs2(ref IntPtr obj, ref IntPtr filterCoeffsRef);

        /// <summary>
        /// Input FIR specs are set and read as raw handles.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#136")]
        private static extern void FeldsparSetup_setInputFirSpecs(ref IntPtr obj, ref IntPtr firSpec);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#137")]
        private static extern IntPtr FeldsparSetup_getInputFirSpecs(ref IntPtr obj);

        /// <summary>
        /// Output-filter twin of setInputFilterCoeffs1, with SizeParamIndex 2 naming numCoeffs.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#138")]
        private static extern void FeldsparSetup_setOutputFilterCoeffs1(ref IntPtr obj, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] Int32[] filterCoeffs, Int32 numCoeffs);
        /// <summary>
        /// Output-filter twin of setInputFilterCoeffs2; getOutputFilterCoeffsRef below returns such
        /// a handle.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#139")]
        private static extern void FeldsparSetup_setOutputFilterCoeffs2(ref IntPtr obj, ref IntPtr coeffsRef);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#140")]
        private static extern IntPtr FeldsparSetup_getOutputFilterCoeffsRef(ref IntPtr obj);

        /// <summary>
        /// Output FIR specs have a setter plus plain and _const getters, all raw handles.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#141")]
        private static extern void FeldsparSetup_setOutputFirSpecs(ref IntPtr obj, ref IntPtr firSpec);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#142")]
        private static extern IntPtr FeldsparSetup_getOutputFirSpecs_const(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#143")]
        private static extern IntPtr FeldsparSetup_getOutputFirSpecs(ref IntPtr obj);

        /// <summary>
        /// A UInt32 tag kept on the setup; FeldsparConfig_setOutputCorrectionFilter and
        /// FeldsparFilterSpec_addCorrectionFilterRef also carry UInt32 tags.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#144")]
        private static extern void FeldsparSetup_setOutputFilterTag(ref IntPtr obj, UInt32 tag);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#145")]
        private static extern UInt32 FeldsparSetup_getOutputFilterTag(ref IntPtr obj);

        /// <summary>
        /// The delay setters select by FeldsparChannelType while the delay getters select by an
        /// Int32 named signalIndex, so each needs its own kind of argument; delay comes in a Time
        /// form and a Clks form, both doubles by address.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#146")]
        private static extern void FeldsparSetup_setChannelInputFilterDelayTime(ref IntPtr obj, FeldsparChannelType channel, ref Double delay);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#147")]
        private static extern void FeldsparSetup_getChannelInputFilterDelayTime(ref IntPtr obj, Int32 signalIndex, ref Double returnValue);
        /// <summary>
        /// Clock-count form of the input filter delay, with the same channel-versus-signalIndex
        /// split as the time form.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#148")]
        private static extern void FeldsparSetup_setChannelInputFilterDelayClks(ref IntPtr obj, FeldsparChannelType channel, ref Double delay);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#149")]
        private static extern void FeldsparSetup_getChannelInputFilterDelayClks(ref IntPtr obj, Int32 signalIndex, ref Double returnValue);

        /// <summary>
        /// Output filter delay in time, again set by channel and read by signalIndex.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#150")]
        private static extern void FeldsparSetup_setChannelOutputFilterDelayTime(ref IntPtr obj, FeldsparChannelType channel, ref Double delay);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#151")]
        private static extern void FeldsparSetup_getChannelOutputFilterDelayTime(ref IntPtr obj, Int32 signalIndex, ref Double returnValue);
        /// <summary>
        /// Output filter delay in clocks, same argument split.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#152")]
        private static extern void FeldsparSetup_setChannelOutputFilterDelayClks(ref IntPtr obj, FeldsparChannelType channel, ref Double delay);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#153")]
        private static extern void FeldsparSetup_getChannelOutputFilterDelayClks(ref IntPtr obj, Int32 signalIndex, ref Double returnValue);

        /// <summary>
        /// SizeParamIndex 3 names numCoeffs, counting obj 0, channel 1, burstCoeffs 2, numCoeffs 3;
        /// the profile is an Int32 array set per channel.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#154")]
        private static extern void FeldsparSetup_setBurstGateProfile(ref IntPtr obj, FeldsparChannelType channel, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] Int32[] burstCoeffs, Int32 numCoeffs);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#155")]
        private static extern void FeldsparSetup_setHwSetupUseModel(ref IntPtr obj, HwSetupUseModel useModel);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#156")]
        private static extern HwSetupUseModel FeldsparSetup_getHwSetupUseModel(ref IntPtr obj);

        /// <summary>
        /// Takes a hardware-access handle, not a driver handle as FeldsparDriver_applySetup does; a
        /// handle from FeldsparDriverHwAccess_new or FeldsparDriverHwAccess_new1 has that type.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#157")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparSetup_apply(ref IntPtr obj, ref IntPtr hwAccess);
        /// <summary>
        /// Output-filter-only apply through a hardware-access handle, with a one-byte success
        /// result.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#158")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparSetup_applyOutputFilter(ref IntPtr obj, ref IntPtr hwAccess);

        /// <summary>
        /// The getter's double is named scaling, not returnValue, but it works the same way as the
        /// other ref Double getters.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#159")]
        private static extern void FeldsparSetup_setAppliedOverrangeScaling(ref IntPtr obj, ref Double scaling);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#160")]
        private static extern void FeldsparSetup_getAppliedOverrangeScaling(ref IntPtr obj, ref Double scaling);

        /// <summary>
        /// Unscaled output RMS is stored on the setup as a double by address.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#161")]
        private static extern void FeldsparSetup_setUnscaledOutputRms(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#162")]
        private static extern void FeldsparSetup_getUnscaledOutputRms(ref IntPtr obj, ref Double returnValue);

        /// <summary>
        /// Waveform sample rate is stored per FeldsparChannelType.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#163")]
        private static extern void FeldsparSetup_setWfmSampleRate(ref IntPtr obj, FeldsparChannelType channel, ref Double rate);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#164")]
        private static extern void FeldsparSetup_getWfmSampleRate(ref IntPtr obj, FeldsparChannelType channel, ref Double returnValue);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#165")]
        private static extern void FeldsparSetup_setInputScalingI(ref IntPtr obj, FeldsparChannelType channel, ref Double scaling);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#166")]
        private static extern void FeldsparSetup_setInputScalingQ(ref IntPtr obj, FeldsparChannelType channel, ref Double scaling);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#167")]
        private static extern void FeldsparSetup_getInputScalingI(ref IntPtr obj, FeldsparChannelType channel, ref Double scaling);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#168")]
        private static extern void FeldsparSetup_getInputScalingQ(ref IntPtr obj, FeldsparChannelType channel, ref Double scaling);

        /// <summary>
        /// A flag of the same name exists on the config
        /// (FeldsparConfig_setChannelAMultiplierIsBeforeFeldspar and a FeldsparConfig_new
        /// argument); this one is set on a setup object, and no setup getter for it is declared
        /// here.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#169")]
        private static extern void FeldsparSetup_setChannelAMultiplierIsBeforeFeldspar(ref IntPtr obj, [MarshalAs(UnmanagedType.U1)] Boolean preFeldsparMultiplier);

        /// <summary>
        /// Input filter osr is read as an Int32 from the setup.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#170")]
        private static extern Int32 FeldsparSetup_getInputFilterOsr(ref IntPtr obj);
        /// <summary>
        /// Decimation in octaves, read per channel.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#171")]
        private static extern Int32 FeldsparSetup_getChannelDecimationOctaves(ref IntPtr obj, FeldsparChannelType channel);

        /// <summary>
        /// Takes exactly two Int32 signal indices, signalA and signalB, in one call.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#172")]
        private static extern void FeldsparSetup_setChannelSignalIndices(ref IntPtr obj, Int32 signalA, Int32 signalB);
        /// <summary>
        /// Phase accumulation state is addressed by both a channel and an Int32 loNumber, and
        /// crosses as a PhaseAccumulationState enum integer.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#173")]
        private static extern void FeldsparSetup_setPhaseAccumState(ref IntPtr obj, FeldsparChannelType channel, Int32 loNumber, PhaseAccumulationState accumState);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#174")]
        private static extern PhaseAccumulationState FeldsparSetup_getPhaseAccumState(ref IntPtr obj, FeldsparChannelType channel, Int32 loNumber);
        /// <summary>
        /// Takes only the handle and returns nothing.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#175")]
        private static extern void FeldsparSetup_phaseResetEventOccurred(ref IntPtr obj);

        /// <summary>
        /// Sets the output filter from a handle passed by ref.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#176")]
        private static extern void FeldsparSetup_setOutputFilter(ref IntPtr obj, ref IntPtr outputFilter);

        /// <summary>
        /// Returns a raw pointer with no length; reading through it requires knowing the native
        /// layout.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#523")]
        private static extern IntPtr FeldsparSetup_getFeldsparRegsRef(ref IntPtr obj);
        /// <summary>
        /// Input filter coefficients of the setup as a raw handle.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#524")]
        private static extern IntPtr FeldsparSetup_getInputFilterCoeffsRef(ref IntPtr obj);

        #endregion

        #region FIR methods

        /// <summary>
        /// Builds a FIR from explicit coefficients; SizeParamIndex 1 names m_numCoefficients,
        /// directly after the array, and isOdd crosses as one byte.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#177")]
        public static extern IntPtr FIR_new([MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] Double[] coefficients, Int32 m_numCoefficients, Int32 osr, FilterStageType filterStageType, ChannelOptimizeType channelOpt, [MarshalAs(UnmanagedType.U1)] Boolean isOdd);
        /// <summary>
        /// Builds a FIR from a FIRSpec handle instead of from an array.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#501")]
        private static extern IntPtr FIR_new1(ref IntPtr firSpec);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#178")]
        private static extern void FIR_delete(ref IntPtr obj);

        /// <summary>
        /// This import, calculateDelayInSymbols and generate each take a generation-spec handle,
        /// the kind FIRGenSpec_new and FIRGenSpec_new1 return.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#179")]
        private static extern Int32 FIR_calculateOsrForGeneration(ref IntPtr obj, ref IntPtr genSpec);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#180")]
        private static extern void FIR_calculateDelayInSymbols(ref IntPtr obj, ref IntPtr genSpec, ref Double returnValue);
        /// <summary>
        /// FilterSliceType crosses as an enum integer; FilterStage_new1 and FIR_sliceTo take the
        /// same enum.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#181")]
        private static extern void FIR_setGenerateSlice(ref IntPtr obj, FilterSliceType filterSliceType);
        /// <summary>
        /// Generates the FIR from a generation spec; clearUserFirSpecAfterGen is a one-byte flag.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#182")]
        private static extern void FIR_generate(ref IntPtr obj, ref IntPtr gen_spec, [MarshalAs(UnmanagedType.U1)] Boolean clearUserFirSpecAfterGen);

        /// <summary>
        /// Delay to peak comes in two units, subi and symbols, each through a ref double.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#183")]
        private static extern void FIR_getDelayToPeakSubi(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#184")]
        private static extern void FIR_getDelayToPeakSymbols(ref IntPtr obj, ref Double returnValue);

        /// <summary>
        /// The filter type comes back as a PmodFilter enum integer.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#185")]
        private static extern PmodFilter FIR_getType(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#186")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FIR_isValid(ref IntPtr obj);

        /// <summary>
        /// Complex and symmetric flags, each one byte.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#187")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FIR_getIsComplex(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#188")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FIR_getIsSymmetric(ref IntPtr obj);

        /// <summary>
        /// Both array getters return a bare pointer with no length; the count getters below are the
        /// only size information these imports expose.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#189")]
        private static extern IntPtr FIR_getArray(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#190")]
        private static extern IntPtr FIR_optimizedGetArray(ref IntPtr obj);

        /// <summary>
        /// Four Int32 counts: taps and coefficients, each as a full and a half value.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#191")]
        private static extern Int32 FIR_getNumTaps(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#192")]
        private static extern Int32 FIR_getHalfNumTaps(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#193")]
        private static extern Int32 FIR_getNumCoefficients(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#194")]
        private static extern Int32 FIR_getHalfNumCoeffs(ref IntPtr obj);
        /// <summary>
        /// The FIR's osr as an Int32.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#195")]
        private static extern Int32 FIR_getOsr(ref IntPtr obj);

        /// <summary>
        /// Raw handles to the user FIR and the FIR spec held by this FIR; setFirSpec replaces the
        /// spec from another handle.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#196")]
        private static extern IntPtr FIR_getUserFir(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#197")]
        private static extern IntPtr FIR_getFirSpec(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#198")]
        private static extern void FIR_setFirSpec(ref IntPtr obj, ref IntPtr newFirSpec);
        /// <summary>
        /// Number of symbols as a double, so it can be fractional.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#199")]
        private static extern void FIR_getNumSymbols(ref IntPtr obj, ref Double returnValue);

        /// <summary>
        /// Reads one coefficient at an Int32 index through a ref double; the index should stay
        /// within the counts above.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#200")]
        private static extern void FIR_Item(ref IntPtr obj, Int32 index, ref Double returnValue);

        /// <summary>
        /// Window imports operate on the FIR handle and return nothing; applyKaiserWindow takes
        /// beta by address, and applyWindow chooses the window through a FilterWindow enum plus one
        /// factor.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#201")]
        private static extern void FIR_applyHammingWindow(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#202")]
        private static extern void FIR_applyHannWindow(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#203")]
        private static extern void FIR_applyKaiserWindow(ref IntPtr obj, ref Double beta);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#204")]
        private static extern void FIR_applyWindow(ref IntPtr obj, FilterWindow window, ref Double factor);

        /// <summary>
        /// Zero-crossing truncation searches between begStartTap and endStartTap and returns an
        /// Int32.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#205")]
        private static extern Int32 FIR_truncateAtZeroCrossing(ref IntPtr obj, Int32 begStartTap, Int32 endStartTap);
        /// <summary>
        /// Truncates to numTapsToKeep and returns an Int32.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#206")]
        private static extern Int32 FIR_truncate(ref IntPtr obj, Int32 numTapsToKeep);
        /// <summary>
        /// Takes a per-end tap count and returns nothing.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#207")]
        private static extern void FIR_truncateWithoutMoving(ref IntPtr obj, Int32 numTapsToClipOffEachEnd);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#208")]
        private static extern void FIR_complexConjugate(ref IntPtr obj);

        /// <summary>
        /// Combines another FIR, passed as a second handle, into this one; the scaled form also
        /// takes a double by address.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#209")]
        private static extern void FIR_sumFilter(ref IntPtr obj, ref IntPtr fir);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#210")]
        private static extern void FIR_sumScaledFilter(ref IntPtr obj, ref IntPtr fir, ref Double scaling);

        /// <summary>
        /// Gain setters: a normalized form with a maximum value, a real gain, a complex gain as
        /// separate real and imaginary doubles, and a precision, each by address.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#211")]
        private static extern void FIR_setNormalizedGain(ref IntPtr obj, ref Double maxValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#212")]
        private static extern void FIR_setGain(ref IntPtr obj, ref Double gainFactor);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#213")]
        private static extern void FIR_setComplexGain(ref IntPtr obj, ref Double realGain, ref Double imagGain);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#214")]
        private static extern void FIR_setPrecision(ref IntPtr obj, ref Double precision);

        /// <summary>
        /// Convolves with a second FIR handle; convolveRealRect takes no second filter.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#215")]
        private static extern void FIR_convolve(ref IntPtr obj, ref IntPtr fir2);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#216")]
        private static extern void FIR_convolveRealRect(ref IntPtr obj);

        /// <summary>
        /// Separate entry points for a double and an integer resample factor; the double goes by
        /// address and the integer by value.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#217")]
        private static extern void FIR_resample_double(ref IntPtr obj, ref Double resampleOsr);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#218")]
        private static extern void FIR_resample_int(ref IntPtr obj, Int32 resampleOsr);

        /// <summary>
        /// Two doubles by address, a time offset and a center delay.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#219")]
        private static extern void FIR_addDelay(ref IntPtr obj, ref Double timeOffset, ref Double centerDelay);

        /// <summary>
        /// Subinterval sums in absolute and signed forms: a max-over-all-subintervals getter and a
        /// per-subinterval getter taking subInt, startingSymbol and symbolStep.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#220")]
        private static extern void FIR_getMaxSubintervalAbsSum(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#221")]
        private static extern void FIR_getSubintervalAbsSum(ref IntPtr obj, Int32 subInt, Int32 startingSymbol, Int32 symbolStep, ref Double returnValue);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#222")]
        private static extern void FIR_getMaxSubintervalSum(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#223")]
        private static extern void FIR_getSubintervalSum(ref IntPtr obj, Int32 subInt, Int32 startingSymbol, Int32 symbolStep, ref Double returnValue);

        /// <summary>
        /// Largest absolute tap through a ref double.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#224")]
        private static extern void FIR_getMaxAbsTap(ref IntPtr obj, ref Double returnValue);

        /// <summary>
        /// A complex result comes back as two doubles written through separate ref parameters, real
        /// first, imaginary second.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#225")]
        private static extern void FIR_getAccumulatedResponse(ref IntPtr obj, ref Double real, ref Double imag);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#226")]
        private static extern void FIR_getAccumulatedAbsoluteResponse(ref IntPtr obj, ref Double real, ref Double imag);
        /// <summary>
        /// Sum of squares through a ref double.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#227")]
        private static extern void FIR_getSumOfSquares(ref IntPtr obj, ref Double returnValue);

        /// <summary>
        /// Print imports take only the handle and return nothing.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#228")]
        private static extern void FIR_print(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#229")]
        private static extern void FIR_printCoeffs(ref IntPtr obj);

        /// <summary>
        /// The filter type comes first and the handle second, the reverse of the other FIR imports,
        /// so arguments cannot be copied in the usual order.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#230")]
        private static extern Int32 FIR_getMinNumSymbols(PmodFilter firType, ref IntPtr obj);
        /// <summary>
        /// The handle argument here is named firSpec rather than obj.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#231")]
        private static extern void FIR_getOccupiedBandwidth(ref IntPtr firSpec, ref Double returnValue);

        /// <summary>
        /// Static query needing no handle, only a PmodFilter, and returning a FilterFactor by
        /// value; public, so callable outside this class.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#232")]
        public static extern FilterFactor FIR_getFilterFactor(PmodFilter firType);

        /// <summary>
        /// Conversions acting on the FIR handle with no arguments.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#233")]
        private static extern void FIR_removeSymmetryOptimization(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#234")]
        private static extern void FIR_convertToComplex(ref IntPtr obj);

        /// <summary>
        /// FilterSliceType crosses as its enum integer.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#235")]
        private static extern void FIR_sliceTo(ref IntPtr obj, FilterSliceType sliceType);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#236")]
        private static extern void FIR_zero(ref IntPtr obj);

        #endregion

        #region FIRSpec methods

        /// <summary>
        /// Empty FIRSpec; new1 through new3 build one from arguments.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#237")]
        public static extern IntPtr FIRSpec_new();
        /// <summary>
        /// From a predefined PmodFilter, a factor by address and a ChannelOptimizeType.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#238")]
        public static extern IntPtr FIRSpec_new1(PmodFilter type, ref Double factor, ChannelOptimizeType channelOpt);
        /// <summary>
        /// From a PmodFilter and two rate ratios, both doubles by address.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#239")]
        public static extern IntPtr FIRSpec_new2(PmodFilter type, ref Double inputRateOverOutputRateFactor, ref Double frequencyOffsetOverOutputRateFactor);
        /// <summary>
        /// From explicit coefficients; SizeParamIndex 1 names m_numCoefficients, matching FIR_new's
        /// layout.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#240")]
        public static extern IntPtr FIRSpec_new3([MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] Double[] coefficients, Int32 m_numCoefficients, 
                                               Int32 osr, FilterStageType filterStageType, ChannelOptimizeType channelOpt, [MarshalAs(UnmanagedType.U1)] Boolean isOdd);
        /// <summary>
        /// Builds a FIRSpec from an existing FIRSpec handle; being a _new import, it hands back a
        /// handle of its own.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#241")]
        private static extern IntPtr FIRSpec_new4(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#242")]
        private static extern void FIRSpec_delete(ref IntPtr obj);

        /// <summary>
        /// Equality is decided natively from the two handles; comparing the IntPtr values in
        /// managed code would only tell whether they are the same native object.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#243")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FIRSpec_Equal(ref IntPtr a, ref IntPtr b);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#244")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FIRSpec_NotEqual(ref IntPtr a, ref IntPtr b);
        /// <summary>
        /// Three content checks, each one byte.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#245")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FIRSpec_isZero(ref IntPtr a);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#246")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FIRSpec_isImaginaryZero(ref IntPtr a);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#247")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FIRSpec_isNotReal(ref IntPtr a);

        /// <summary>
        /// The stage type comes back as a FilterStageType enum integer.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#248")]
        private static extern Agilent.SignalSolution.Platform.Hardware.Feldspar.FilterStageType FIRSpec_getFilterStageType(ref IntPtr a);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#249")]
        private static extern void FIRSpec_print(ref IntPtr a);

        #endregion

        #region UserFIRSpec methods

        /// <summary>
        /// Empty UserFIRSpec; new1 builds one from coefficients.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#250")]
        public static extern IntPtr UserFIRSpec_new();
        /// <summary>
        /// Same layout as FIRSpec_new3 without the ChannelOptimizeType; SizeParamIndex 1 names
        /// m_numCoefficients.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#251")]
        public static extern IntPtr UserFIRSpec_new1([MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] Double[] coefficients, Int32 m_numCoefficients, 
                                                   Int32 osr, FilterStageType filterStageType, [MarshalAs(UnmanagedType.U1)] Boolean isOdd);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#252")]
        private static extern void UserFIRSpec_delete(ref IntPtr obj);

        /// <summary>
        /// Reloads an existing UserFIRSpec with the same arguments as UserFIRSpec_new1 plus the
        /// handle, so the count parameter moves from index 1 to index 2.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#253")]
        private static extern void UserFIRSpec_assign(ref IntPtr obj, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] Double[] coefficients, 
                                                  Int32 m_numCoefficients, Int32 osr, FilterStageType filterStageType, [MarshalAs(UnmanagedType.U1)] Boolean isOdd);

        /// <summary>
        /// Native equality on two handles, as with FIRSpec.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#254")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean UserFIRSpec_Equal(ref IntPtr a, ref IntPtr b);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#255")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean UserFIRSpec_NotEqual(ref IntPtr a, ref IntPtr b);
        /// <summary>
        /// Returns a raw pointer taken from the spec.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#256")]
        private static extern IntPtr UserFIRSpec_removeCoefficients(ref IntPtr a);

        /// <summary>
        /// Takes only the handle and returns nothing.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#257")]
        private static extern void UserFIRSpec_clear(ref IntPtr a);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#258")]
        private static extern void UserFIRSpec_print(ref IntPtr a);

        #endregion

        #region FIRGenSpec methods

        /// <summary>
        /// Default generation spec; new1 takes all limits explicitly.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#259")]
        public static extern IntPtr FIRGenSpec_new();
        /// <summary>
        /// Nine arguments in fixed order: five Int32 values (newOsr, then soft and hard limits for
        /// coefficients/taps and for symbols), two doubles by address and two one-byte bools;
        /// neighbouring Int32 limits are easy to transpose without any compile error.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#260")]
        public static extern IntPtr FIRGenSpec_new1(Int32 newOsr, Int32 maxCoefficientsToGen, Int32 hardMaxTaps, 
                                                   Int32 maxSymbolsToGen, Int32 hardMaxSymbols, ref Double delaySymbols, 
                                                   [MarshalAs(UnmanagedType.U1)] Boolean sinxOverXCompensationNeeded, 
                                                   [MarshalAs(UnmanagedType.U1)] Boolean forceOsrToNewOsr, ref Double desiredCenterDelaySymbols);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#261")]
        private static extern void FIRGenSpec_delete(ref IntPtr a);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#262")]
        private static extern void FIRGenSpec_print(ref IntPtr a);

        #endregion

        #region FeldsparFilterSpec methods

        /// <summary>
        /// Two one-byte flags followed by seven doubles by address in a fixed order; because all
        /// seven share one type, a transposition compiles and silently moves one setting into
        /// another.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#263")]
        public static extern IntPtr FeldsparFilterSpec_new([MarshalAs(UnmanagedType.U1)] Boolean isInput, [MarshalAs(UnmanagedType.U1)] Boolean invertPhasePolarity, ref Double iqTimeDelay, ref Double iqTimeDelayOffsetValue, 
                                                     ref Double impairmentIqTimingSkew, ref Double correctionIqTimingSkew, ref Double iqGainBalanceDb, 
                                                     ref Double quadratureAngleAdjustment, ref Double iqPhase);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#264")]
        private static extern void FeldsparFilterSpec_delete(ref IntPtr a);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#265")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparFilterSpec_Equal(ref IntPtr a, ref IntPtr b);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#266")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparFilterSpec_NotEqual(ref IntPtr a, ref IntPtr b);

        /// <summary>
        /// Getters for values passed to FeldsparFilterSpec_new, each through a ref double.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#267")]
        private static extern void FeldsparFilterSpec_getIqTimeDelay(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#268")]
        private static extern void FeldsparFilterSpec_getImpairmentIqTimingSkew(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#269")]
        private static extern void FeldsparFilterSpec_getCorrectionIqTimingSkew(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#270")]
        private static extern void FeldsparFilterSpec_getQuadratureAngleAdjustment(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#271")]
        private static extern void FeldsparFilterSpec_getIqPhase(ref IntPtr obj, ref Double returnValue);

        /// <summary>
        /// Whether the spec holds filter specs, one byte.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#272")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparFilterSpec_getHasFilterSpecs(ref IntPtr obj);
        /// <summary>
        /// Generated filter as a raw handle.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#273")]
        private static extern IntPtr FeldsparFilterSpec_getGenFilter(ref IntPtr obj);

        /// <summary>
        /// Skew offsets for impairment and correction are set separately, each a double by address.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#274")]
        private static extern void FeldsparFilterSpec_setImpairmentIqTimingSkewOffsetValue(ref IntPtr obj, ref Double skewOffsetSeconds);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#275")]
        private static extern void FeldsparFilterSpec_setCorrectionIqTimingSkewOffsetValue(ref IntPtr obj, ref Double skewOffsetSeconds);
        /// <summary>
        /// Maximum osr as an Int32.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#276")]
        private static extern void FeldsparFilterSpec_setMaxOsr(ref IntPtr obj, Int32 maxOsr);

        /// <summary>
        /// Tap count set and read as Int32.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#277")]
        private static extern void FeldsparFilterSpec_setNumTaps(ref IntPtr obj, Int32 numTaps);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#278")]
        private static extern Int32 FeldsparFilterSpec_getNumTaps(ref IntPtr obj);

        /// <summary>
        /// The phase has no setter of its own among these imports: setOverrangeScales sets
        /// magnitude and phase together, while setOverrangeScaleMagnitude changes the magnitude
        /// alone.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#279")]
        private static extern void FeldsparFilterSpec_getOverrangeScaleMagnitude(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#545")]
        private static extern void FeldsparFilterSpec_getOverrangeScalePhase(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#280")]
        private static extern void FeldsparFilterSpec_setOverrangeScaleMagnitude(ref IntPtr obj, ref Double scale);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#546")]
        private static extern void FeldsparFilterSpec_setOverrangeScales(ref IntPtr obj, ref Double mag, ref Double phase);

        /// <summary>
        /// Modulation mode uses the nested FeldsparFilterSpec.eModulationMode enum, passed and
        /// returned as its integer.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#281")]
        private static extern void FeldsparFilterSpec_setModulationMode(ref IntPtr obj, FeldsparFilterSpec.eModulationMode modMode);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#282")]
        private static extern FeldsparFilterSpec.eModulationMode FeldsparFilterSpec_getModulationMode(ref IntPtr obj);

        /// <summary>
        /// Input rate in samples per second by address.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#283")]
        private static extern void FeldsparFilterSpec_setInputRate(ref IntPtr obj, ref Double samplesPerSec);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#284")]
        private static extern void FeldsparFilterSpec_getInputRate(ref IntPtr obj, ref Double returnValue);

        /// <summary>
        /// Three presence checks, each one byte.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#285")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparFilterSpec_hasImpairmentIqTimingSkew(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#286")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparFilterSpec_hasCorrectionIqTimingSkew(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#287")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparFilterSpec_hasIqTimeDelay(ref IntPtr obj);

        /// <summary>
        /// The add*Ref imports take FIR handles by ref; if the spec keeps them as references rather
        /// than copies, those FIR objects have to outlive the spec until convertRefsToCopies has
        /// run.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#288")]
        private static extern void FeldsparFilterSpec_addPrimaryFilterRef(ref IntPtr obj, ref IntPtr fir);
        /// <summary>
        /// Correction filter reference plus a UInt32 tag.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#289")]
        private static extern void FeldsparFilterSpec_addCorrectionFilterRef(ref IntPtr obj, ref IntPtr fir, UInt32 tag);

        /// <summary>
        /// Same conversion exists on FilterStage and FeldsparFilterSpecs.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#290")]
        private static extern void FeldsparFilterSpec_convertRefsToCopies(ref IntPtr obj);
        /// <summary>
        /// Clears the specs, taking only the handle.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#291")]
        private static extern void FeldsparFilterSpec_clearSpecs(ref IntPtr obj);

        /// <summary>
        /// Four Int32 limits and a one-byte centerFilters flag, the same list
        /// FeldsparFilterSpecs_generate takes.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#292")]
        private static extern void FeldsparFilterSpec_generate(ref IntPtr obj, Int32 maxTapsToGen, Int32 hardMaxTaps, 
                                                              Int32 maxSymbolsToGen, Int32 hardMaxSymbols, [MarshalAs(UnmanagedType.U1)] Boolean centerFilters);

        /// <summary>
        /// Delay in symbols as a double and generation osr as an Int32.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#293")]
        private static extern void FeldsparFilterSpec_getDelaySymbols(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#294")]
        private static extern Int32 FeldsparFilterSpec_getGenOsr(ref IntPtr obj);

        #endregion

        #region FilterStage methods

        /// <summary>
        /// Empty stage; new1 builds one from a FIR handle and a slice type.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#295")]
        public static extern IntPtr FilterStage_new();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#296")]
        private static extern IntPtr FilterStage_new1(ref IntPtr fir, FilterSliceType sliceType);
        /// <summary>
        /// Releases the stage.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#297")]
        private static extern void FilterStage_delete(ref IntPtr obj);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#298")]
        private static extern void FilterStage_zero(ref IntPtr obj);
        /// <summary>
        /// The array is passed by ref, so the native side can replace it, and the marshaler sizes
        /// the managed array it hands back from numFilters (SizeParamIndex 2, counting obj 0, firs
        /// 1).
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#299")]
        private static extern void FilterStage_takeOwnership(ref IntPtr obj, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] ref FirPointerArray[] firs, Int32 numFilters, FilterStageType filterStageType);

        /// <summary>
        /// Native equality on two stage handles.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#300")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FilterStage_Equal(ref IntPtr a, ref IntPtr b);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#301")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FilterStage_NotEqual(ref IntPtr a, ref IntPtr b);

        /// <summary>
        /// Converts to another FilterStageType.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#302")]
        private static extern void FilterStage_convert(ref IntPtr obj, FilterStageType filterStageType);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#303")]
        private static extern void FilterStage_convertRefsToCopies(ref IntPtr obj);

        /// <summary>
        /// Same ref-array layout as takeOwnership: firs at index 1 sized by numFirs at index 2.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#304")]
        private static extern void FilterStage_convolve(ref IntPtr obj, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] ref FirPointerArray[] firs, Int32 numFirs, FilterStageType firType);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#305")]
        private static extern FilterStageType FilterStage_getFilterStageType(ref IntPtr a);

        /// <summary>
        /// A FIR can be reached by the nested FilterStage.FilterSliceIndexType or by a plain Int32
        /// index; createFir also takes an index and returns a handle.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#306")]
        private static extern IntPtr FilterStage_getFir1(ref IntPtr obj, FilterStage.FilterSliceIndexType slice);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#307")]
        private static extern IntPtr FilterStage_getFir2(ref IntPtr obj, Int32 index);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#308")]
        private static extern IntPtr FilterStage_createFir(ref IntPtr obj, Int32 index);

        /// <summary>
        /// Number of filters in the stage.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#309")]
        private static extern Int32 FilterStage_getNumFilters(ref IntPtr obj);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#310")]
        private static extern void FilterStage_getDelayToPeakSymbols(ref IntPtr obj, ref Double returnValue);

        /// <summary>
        /// Each of the four impairment steps ends with applyToInput, a one-byte flag choosing the
        /// input or output side. Gain balance is named in dB.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#311")]
        private static extern void FilterStage_applyGainBalance(ref IntPtr obj, ref Double iqGainBalanceDb, [MarshalAs(UnmanagedType.U1)] Boolean applyToInput);
        /// <summary>
        /// Both angles are named in radians, while SignalSpec_setIqPhase names its argument
        /// iqPhaseDeg, so a value moved between them needs converting; for example 90 degrees is 90
        /// × π / 180 ≈ 1.5708 radians.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#312")]
        private static extern void FilterStage_applyQuadratureAngleAdjustmentAndIqPhase(ref IntPtr obj, ref Double quadAngleInRadians, ref Double iqPhaseInRadians, [MarshalAs(UnmanagedType.U1)] Boolean applyToInput);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#313")]
        private static extern void FilterStage_applyIqDelay(ref IntPtr obj, ref Double iDelay, ref Double qDelay, [MarshalAs(UnmanagedType.U1)] Boolean applyToInput);
        /// <summary>
        /// Only the side flag is passed.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#314")]
        private static extern void FilterStage_applyInversePhasePolarity(ref IntPtr obj, [MarshalAs(UnmanagedType.U1)] Boolean applyToInput);

        #endregion

        #region Modulation methods

        /// <summary>
        /// Argument order differs from BasebandModSpec_addModulation1: here msk_phase comes before
        /// fsk_deviation, there fsk_deviation comes first, and since both are doubles a copied call
        /// compiles but swaps the two.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#315")]
        public static extern IntPtr Modulation_new(ModType modulationType, ref Double msk_phase, ref Double fsk_deviation,
                                                   ref Double ask_depth, ref Double newUqpskIGain);
        /// <summary>
        /// Counting from 0, new_freq_vals is sized by new_num_freq_vals at index 1 and the Int16
        /// state map by new_num_diff_modulation_states at index 4.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#316")]
        public static extern IntPtr Modulation_new_FSK(
                [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] Double[] new_freq_vals,
                Int32 new_num_freq_vals, [MarshalAs(UnmanagedType.U1)] Boolean new_diff_modulation_on,
                [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 4)] Int16[] new_diff_modulation_state_map,
                Int32 new_num_diff_modulation_states);
        /// <summary>
        /// i_vals and q_vals are both sized by num_vals at index 2, so each array needs at least
        /// num_vals elements; the Int16 state map at index 4 is sized by the count at index 5.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#317")]
        public static extern IntPtr Modulation_new_IQ(
                [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] Double[] i_vals,
                [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] Double[] q_vals, Int32 num_vals,
                [MarshalAs(UnmanagedType.U1)] Boolean new_diff_modulation_on,
                [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] Int16[] new_diff_modulation_state_map,
                Int32 new_num_diff_modulation_states, [MarshalAs(UnmanagedType.U1)] Boolean hasOffset);
        /// <summary>
        /// Same as Modulation_new_IQ but with one array of IQ_Voltage_Map elements sized by
        /// num_vals at index 1; the state map at index 3 is sized by index 4.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#318")]
        public static extern IntPtr Modulation_new_IQVMap(
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] IQ_Voltage_Map[] iqVals, 
            Int32 num_vals,
            [MarshalAs(UnmanagedType.U1)] Boolean new_diff_modulation_on, 
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 4)] Int16[] new_diff_modulation_state_map, 
            Int32 new_num_diff_modulation_states, 
            [MarshalAs(UnmanagedType.U1)] Boolean hasOffset);
        /// <summary>
        /// Releases the modulation.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#319")]
        private static extern void Modulation_delete(ref IntPtr obj);

        /// <summary>
        /// Native equality on two modulation handles.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#320")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean Modulation_Equal(ref IntPtr obj, ref IntPtr objB);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#321")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean Modulation_NotEqual(ref IntPtr obj, ref IntPtr objB);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#322")]
        private static extern void Modulation_print(ref IntPtr obj);

        /// <summary>
        /// Validity check, one byte.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#323")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean Modulation_isValid(ref IntPtr obj);

        /// <summary>
        /// Type, MSK phase and bits per symbol; the bits-per-symbol getter takes a BpsPerspective.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#324")]
        private static extern ModType Modulation_getModType(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#325")]
        private static extern void Modulation_getMskPhase(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#326")]
        private static extern Int32 Modulation_getBitsPerSymbol1(ref IntPtr obj, BpsPerspective perspective);
        /// <summary>
        /// Deviations as a raw pointer with no length.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#327")]
        private static extern IntPtr Modulation_getDeviations(ref IntPtr obj);
        /// <summary>
        /// Number of states as an Int32.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#328")]
        private static extern Int32 Modulation_getNumStates(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#329")]
        private static extern void Modulation_getSumOfSquares(ref IntPtr obj, ref Double i_sum, ref Double q_sum);
        /// <summary>
        /// For an out array the marshaler builds the managed array after the call, with num_states
        /// (SizeParamIndex 2) as its length, and frees the native buffer with CoTaskMemFree.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#330")]
        private static extern void Modulation_getStates(ref IntPtr obj, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] out IQ_Voltage_Map[] iq, out Int32 num_states);
        /// <summary>
        /// IQ map as a raw pointer.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#331")]
        private static extern IntPtr Modulation_getIqMap(ref IntPtr obj);
        /// <summary>
        /// symbol_rate is a Single, not a Double like the rates elsewhere; the out Single array is
        /// sized by num_states at index 3.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#332")]
        private static extern void Modulation_getPhasePerSymbol(ref IntPtr obj, Single symbol_rate, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)]  out Single[] phase_per_symbol, out Int32 num_states);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#333")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean Modulation_getHasOffset(ref IntPtr obj);
        /// <summary>
        /// Here the size parameter ram_size (index 2) is an input supplied by the caller rather
        /// than an out count written by the native side.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#334")]
        private static extern void Modulation_getStateTransitionTable(ref IntPtr obj, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] out Int16[] state_transistion_table, Int32 ram_size);
        /// <summary>
        /// Fixed rotation through a ref double.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#335")]
        private static extern void Modulation_getFixedRotation(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#336")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean Modulation_getDiffModulationOn(ref IntPtr obj);
        /// <summary>
        /// State map as a raw pointer; getNumDiffModulationStates is the count declared next to it.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#337")]
        private static extern IntPtr Modulation_getDiffModulationStateMap(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#338")]
        private static extern Int32 Modulation_getNumDiffModulationStates(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#339")]
        private static extern void Modulation_getIValues(ref IntPtr obj, out IntPtr iValues);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#340")]
        private static extern void Modulation_getQValues(ref IntPtr obj, out IntPtr qValues);

        /// <summary>
        /// Modulation characteristics, each one byte.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#341")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean Modulation_getIsConstantAmplitude1(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#342")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean Modulation_getIsFreqMod(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#343")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean Modulation_getIsPhaseMod(ref IntPtr obj);
        /// <summary>
        /// Maximum deviation through a ref double.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#344")]
        private static extern void Modulation_getMaxDeviation(ref IntPtr obj, ref Double returnValue);

        /// <summary>
        /// Static counterparts needing only a ModType, no Modulation handle, so they can be called
        /// before any Modulation exists.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#345")]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern Boolean Modulation_getIsConstantAmplitude_static(ModType mod_type);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#346")]
        public static extern Int32 Modulation_getBitsPerSymbol_static(ModType mod_type, BpsPerspective perspective);
        /// <summary>
        /// The file name is marshaled as LPStr, a null-terminated ANSI string in the system code
        /// page, so characters outside that code page do not survive the conversion.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#347")]
        public static extern void Modulation_getMaxUserFskDev([MarshalAs(UnmanagedType.LPStr)] String mod_filename, ref Double returnValue);
        /// <summary>
        /// Returns an Int32 limit with no arguments.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#348")]
        public static extern Int32 Modulation_MAX_NUM_FSK_DEV();

        #endregion

        #region SignalSpec methods

        /// <summary>
        /// Returns an IntPtr, while the add/set imports here take SignalSpec.Adjustments values
        /// directly.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#349")]
        public static extern IntPtr Adjustments_new();

        /// <summary>
        /// Empty signal spec.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#350")]
        public static extern IntPtr SignalSpec_new();
        /// <summary>
        /// Releases the signal spec.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#351")]
        private static extern void SignalSpec_delete(ref IntPtr obj);

        /// <summary>
        /// Sets the whole input side in one call. filterIndex has no MarshalAs, so it goes as a
        /// pointer to its first element and numFilters must describe it; pBurstSpec is taken by
        /// value rather than as ref IntPtr, so a handle such as one from BurstSpec_new is passed
        /// without a variable.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#352")]
        private static extern void SignalSpec_setInputSettings(ref IntPtr obj, ref Double sampleRate, Int32 modulationIndex, Int32[] filterIndex, Int32 numFilters, IntPtr pBurstSpec, [MarshalAs(UnmanagedType.U1)] Boolean diffData, ref Double iqScaling, ref Double frequencyOffset, ref Double inputRms, Agilent.SignalSolution.Platform.Hardware.Feldspar.SignalSpec.Adjustments adjustments, [MarshalAs(UnmanagedType.U1)] Boolean inputIsIF, Agilent.SignalSolution.Platform.Hardware.Feldspar.SignalSpec.InputSource inputSourceAfterFilter, [MarshalAs(UnmanagedType.U1)] Boolean forceUseOfPt4FsResamplerFilter);
        /// <summary>
        /// Output-side counterpart: filterIndex again goes as a pointer with numFilters as its
        /// count, and the doubles go by address.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#353")]
        private static extern void SignalSpec_setOutputSettings(ref IntPtr obj, ref Double sampleRate, Int32[] filterIndex, Int32 numFilters, ref Double frequencyOffset, ref Double summingRatio, Agilent.SignalSolution.Platform.Hardware.Feldspar.SignalSpec.Adjustments adjustments);

        /// <summary>
        /// Phase noise on flag plus F1, F2 and Lmid by address, each also settable through its own
        /// import below.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#354")]
        private static extern void SignalSpec_setPhaseNoiseSettings(ref IntPtr obj, [MarshalAs(UnmanagedType.U1)] Boolean phaseNoiseOn, ref Double phaseNoiseF1, ref Double phaseNoiseF2, ref Double phaseNoiseLmid);
        /// <summary>
        /// AWGN settings: a NoiseType, an Int32 reference signal index, three doubles by address, a
        /// NoiseReferenceMode, a reference C/N and an AdditiveNoiseChannel.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#355")]
        private static extern void SignalSpec_setAwgnSettings(ref IntPtr obj, NoiseType noiseType, Int32 noiseReferenceSignalIndex, ref Double rmsCnRatioDb, ref Double carrierBandwidth, ref Double noiseCarrierRmsOverride, NoiseReferenceMode noiseReferenceMode, ref Double referenceCNDb, AdditiveNoiseChannel noiseSumming);

        /// <summary>
        /// Input and output sample rates, each a double set and read by address.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#356")]
        private static extern void SignalSpec_getInputSampleRate(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#357")]
        private static extern void SignalSpec_setInputSampleRate(ref IntPtr obj, ref Double inputSampleRate);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#358")]
        private static extern void SignalSpec_getOutputSampleRate(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#359")]
        private static extern void SignalSpec_setOutputSampleRate(ref IntPtr obj, ref Double outputSampleRate);

        /// <summary>
        /// Int32 modulation index, the same kind of value setInputSettings takes as
        /// modulationIndex.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#360")]
        private static extern Int32 SignalSpec_getModulationIndex(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#361")]
        private static extern void SignalSpec_setModulationIndex(ref IntPtr obj, Int32 index);

        /// <summary>
        /// IQ scaling by address.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#362")]
        private static extern void SignalSpec_getIqScaling(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#363")]
        private static extern void SignalSpec_setIqScaling(ref IntPtr obj, ref Double iqScaling);

        /// <summary>
        /// Input and output phase polarity are separate flags, and
        /// SignalSpec_getInvertPhasePolarity further down is a third, unqualified one.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#364")]
        private static extern void SignalSpec_setInputInvertPhasePolarity(ref IntPtr obj, [MarshalAs(UnmanagedType.U1)] Boolean invertPhasePolarity);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#365")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean SignalSpec_getInputInvertPhasePolarity(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#366")]
        private static extern void SignalSpec_setOutputInvertPhasePolarity(ref IntPtr obj, [MarshalAs(UnmanagedType.U1)] Boolean invertPhasePolarity);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#367")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean SignalSpec_getOutputInvertPhasePolarity(ref IntPtr obj);

        /// <summary>
        /// Four skews: input and output side, each with an impairment value and a correction value,
        /// matching the two skew arguments FeldsparFilterSpec_new takes.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#368")]
        private static extern void SignalSpec_setInputImpairmentIqTimingSkew(ref IntPtr obj, ref Double iqTimingSkew);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#369")]
        private static extern void SignalSpec_getInputImpairmentIqTimingSkew(ref IntPtr obj, ref Double returnValue);
        /// <summary>
        /// Input correction skew, separate from the impairment skew above.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#370")]
        private static extern void SignalSpec_setInputCorrectionIqTimingSkew(ref IntPtr obj, ref Double iqTimingSkew);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#371")]
        private static extern void SignalSpec_getInputCorrectionIqTimingSkew(ref IntPtr obj, ref Double returnValue);
        /// <summary>
        /// Output-side impairment skew.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#372")]
        private static extern void SignalSpec_setOutputImpairmentIqTimingSkew(ref IntPtr obj, ref Double iqTimingSkew);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#373")]
        private static extern void SignalSpec_getOutputImpairmentIqTimingSkew(ref IntPtr obj, ref Double returnValue);
        /// <summary>
        /// Output-side correction skew.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#374")]
        private static extern void SignalSpec_setOutputCorrectionIqTimingSkew(ref IntPtr obj, ref Double iqTimingSkew);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#375")]
        private static extern void SignalSpec_getOutputCorrectionIqTimingSkew(ref IntPtr obj, ref Double returnValue);

        /// <summary>
        /// IQ time delay for input and output, each a double by address.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#376")]
        private static extern void SignalSpec_setInputIqTimeDelay(ref IntPtr obj, ref Double iqTimeDelay);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#377")]
        private static extern void SignalSpec_getInputIqTimeDelay(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#378")]
        private static extern void SignalSpec_setOutputIqTimeDelay(ref IntPtr obj, ref Double iqTimeDelay);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#379")]
        private static extern void SignalSpec_getOutputIqTimeDelay(ref IntPtr obj, ref Double returnValue);

        /// <summary>
        /// Quadrature angle adjustment for input and output.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#380")]
        private static extern void SignalSpec_getInputQuadratureAngleAdjustment(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#381")]
        private static extern void SignalSpec_setInputQuadratureAngleAdjustment(ref IntPtr obj, ref Double quadratureAngleAdjustment);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#382")]
        private static extern void SignalSpec_getOutputQuadratureAngleAdjustment(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#383")]
        private static extern void SignalSpec_setOutputQuadratureAngleAdjustment(ref IntPtr obj, ref Double quadratureAngleAdjustment);

        /// <summary>
        /// Gain balance in dB for input and output; FilterStage_applyGainBalance also takes a dB
        /// value.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#384")]
        private static extern void SignalSpec_getInputIqGainBalanceDb(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#385")]
        private static extern void SignalSpec_setInputIqGainBalanceDb(ref IntPtr obj, ref Double iqGainBalance);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#386")]
        private static extern void SignalSpec_getOutputIqGainBalanceDb(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#387")]
        private static extern void SignalSpec_setOutputIqGainBalanceDb(ref IntPtr obj, ref Double iqGainBalance);

        /// <summary>
        /// IQ phase; the setter's argument is named iqPhaseDeg.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#388")]
        private static extern void SignalSpec_getIqPhase(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#389")]
        private static extern void SignalSpec_setIqPhase(ref IntPtr obj, ref Double iqPhaseDeg);

        /// <summary>
        /// Here the count comes before the array: SizeParamIndex 1 is numOutputFilters and the
        /// array is parameter 2.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#390")]
        private static extern void SignalSpec_setNumOutputFilters(ref IntPtr obj, Int32 numOutputFilters, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)]  Int32[] outputFilterIndex);
        /// <summary>
        /// Count and per-position lookup, with whichFilter as the Int32 position.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#391")]
        private static extern Int32 SignalSpec_getNumOutputFilters(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#392")]
        private static extern Int32 SignalSpec_getOutputFilterIndex(ref IntPtr obj, Int32 whichFilter);

        /// <summary>
        /// Input filter count and lookup; the input filter list itself is set through
        /// setInputSettings.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#393")]
        private static extern Int32 SignalSpec_getNumInputFilters(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#394")]
        private static extern Int32 SignalSpec_getInputFilterIndex(ref IntPtr obj, Int32 whichFilter);

        /// <summary>
        /// Uses-filter flags for input and output, each one byte.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#395")]
        private static extern void SignalSpec_setUsesInputFilter(ref IntPtr obj, [MarshalAs(UnmanagedType.U1)] Boolean usesInputFilter);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#396")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean SignalSpec_usesInputFilter(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#397")]
        private static extern void SignalSpec_setUsesOutputFilter(ref IntPtr obj, [MarshalAs(UnmanagedType.U1)] Boolean usesOutputFilter);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#398")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean SignalSpec_usesOutputFilter(ref IntPtr obj);

        /// <summary>
        /// Summing ratio as a double; the noise-signal add imports and setOutputSettings also take
        /// one.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#399")]
        private static extern void SignalSpec_getSummingRatio(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#400")]
        private static extern void SignalSpec_setSummingRatio(ref IntPtr obj, ref Double Value);

        /// <summary>
        /// Unqualified polarity flag, separate from the input and output ones above.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#401")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean SignalSpec_getInvertPhasePolarity(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#402")]
        private static extern void SignalSpec_setInvertPhasePolarity(ref IntPtr obj, [MarshalAs(UnmanagedType.U1)] Boolean invert);

        /// <summary>
        /// Going by its name, this read also clears the flag, so a caller that needs the value more
        /// than once should keep the first result.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#403")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean SignalSpec_getBurstSpecChangedAndClear(ref IntPtr obj);
        /// <summary>
        /// Burst spec as raw handles, plain and _const, with a setter taking a handle by ref.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#404")]
        private static extern IntPtr SignalSpec_getBurstSpec_const(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#405")]
        private static extern IntPtr SignalSpec_getBurstSpec(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#406")]
        private static extern void SignalSpec_setBurstSpec(ref IntPtr obj, ref IntPtr burstSpec);

        /// <summary>
        /// Frequency offset presence checks, then the offsets themselves by address.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#407")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean SignalSpec_hasInputFrequencyOffset(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#408")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean SignalSpec_hasOutputFrequencyOffset(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#409")]
        private static extern void SignalSpec_getInputFrequencyOffset(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#410")]
        private static extern void SignalSpec_setInputFrequencyOffset(ref IntPtr obj, ref Double offset);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#411")]
        private static extern void SignalSpec_getOutputFrequencyOffset(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#412")]
        private static extern void SignalSpec_setOutputFrequencyOffset(ref IntPtr obj, ref Double offset);

        /// <summary>
        /// NoiseType crosses as an enum integer.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#413")]
        private static extern NoiseType SignalSpec_getNoiseType(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#414")]
        private static extern void SignalSpec_setNoiseType(ref IntPtr obj, NoiseType noiseType);

        /// <summary>
        /// RMS C/N ratio in dB.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#415")]
        private static extern void SignalSpec_getRmsCnRatioDb(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#416")]
        private static extern void SignalSpec_setRmsCnRatioDb(ref IntPtr obj, ref Double rmsCnRatio);

        /// <summary>
        /// Carrier bandwidth.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#417")]
        private static extern void SignalSpec_getCarrierBandwidth(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#418")]
        private static extern void SignalSpec_setCarrierBandwidth(ref IntPtr obj, ref Double carrierBandwidth);

        /// <summary>
        /// Noise reference mode as an enum integer.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#419")]
        private static extern NoiseReferenceMode SignalSpec_getNoiseReferenceMode(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#420")]
        private static extern void SignalSpec_setNoiseReferenceMode(ref IntPtr obj, NoiseReferenceMode noiseReferenceMode);

        /// <summary>
        /// Output mux as an AdditiveNoiseChannel; the setter's handle parameter is named ob.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#421")]
        private static extern AdditiveNoiseChannel SignalSpec_getNoiseOutputMux(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#422")]
        private static extern void SignalSpec_setNoiseOutputMux(ref IntPtr ob, AdditiveNoiseChannel outputMux);

        /// <summary>
        /// Reference C/N in dB.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#423")]
        private static extern void SignalSpec_getNoiseReferenceCNDb(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#424")]
        private static extern void SignalSpec_setNoiseReferenceCNDb(ref IntPtr obj, ref Double referenceCNDb);

        /// <summary>
        /// Phase noise on flag, separate from the full setPhaseNoiseSettings call.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#425")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean SignalSpec_getPhaseNoiseOn(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#426")]
        private static extern void SignalSpec_setPhaseNoiseOn(ref IntPtr obj, [MarshalAs(UnmanagedType.U1)] Boolean on);

        /// <summary>
        /// Lmid, F1 and F2 each have their own set and get imports.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#427")]
        private static extern void SignalSpec_getPhaseNoiseLMid(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#428")]
        private static extern void SignalSpec_setPhaseNoiseLMid(ref IntPtr obj, ref Double Lmid);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#429")]
        private static extern void SignalSpec_getPhaseNoiseF1(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#430")]
        private static extern void SignalSpec_setPhaseNoiseF1(ref IntPtr obj, ref Double f1);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#431")]
        private static extern void SignalSpec_getPhaseNoiseF2(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#432")]
        private static extern void SignalSpec_setPhaseNoiseF2(ref IntPtr obj, ref Double f2);
        /// <summary>
        /// Six out Int32 values written by the native side, so callers need not initialize them.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#433")]
        private static extern void SignalSpec_getPhaseNoiseNAMANBMBNCMC(ref IntPtr obj, out Int32 na, out Int32 ma,
                                                                        out Int32 nb, out Int32 mb,
                                                                        out Int32 nc, out Int32 mc);
        /// <summary>
        /// Parameter calculation with a one-byte success result; the scaling calculation below
        /// returns its value through a ref double.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#434")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean SignalSpec_calculatePhaseNoiseParameters(ref IntPtr obj);
        /// <summary>
        /// Returns the calculated scaling; setPhaseNoiseScaling and getPhaseNoiseScaling store and
        /// read a scaling value separately.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#435")]
        private static extern void SignalSpec_calculatePhaseNoiseScaling(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#436")]
        private static extern void SignalSpec_setPhaseNoiseScaling(ref IntPtr obj, ref Double scaling);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#437")]
        private static extern void SignalSpec_getPhaseNoiseScaling(ref IntPtr obj, ref Double returnValue);

        /// <summary>
        /// IF-input flag; setInputSettings also takes it as inputIsIF.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#438")]
        private static extern void SignalSpec_setInputIsIF(ref IntPtr obj, [MarshalAs(UnmanagedType.U1)] Boolean isIF);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#439")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean SignalSpec_getInputIsIF(ref IntPtr obj);

        /// <summary>
        /// The setter is named "force" and the getter "use", and setInputSettings takes the same
        /// option as forceUseOfPt4FsResamplerFilter.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#440")]
        private static extern void SignalSpec_setForcePt4FsFilterOnResampler(ref IntPtr obj, [MarshalAs(UnmanagedType.U1)] Boolean forceOn);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#441")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean SignalSpec_getUsePt4FsFilterOnResampler(ref IntPtr obj);

        /// <summary>
        /// Takes the core clock rate by address, the quantity
        /// FeldsparConfig_getFeldsparCoreClockRate returns; the getCalc* imports below read the
        /// calculated results.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#442")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean SignalSpec_calculateDecimation(ref IntPtr obj, ref Double coreClockRate);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#443")]
        private static extern Int32 SignalSpec_getCalcDecimation(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#444")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean SignalSpec_getCalcNeedAntiAliasFilter(ref IntPtr obj);

        /// <summary>
        /// Reference signal index as an Int32, set through setAwgnSettings.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#447")]
        private static extern Int32 SignalSpec_getNoiseReferenceSignalIndex(ref IntPtr obj);

        /// <summary>
        /// Input RMS, also an argument of setInputSettings.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#448")]
        private static extern void SignalSpec_getInputRms(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#449")]
        private static extern void SignalSpec_setInputRms(ref IntPtr obj, ref Double rms);

        /// <summary>
        /// Noise carrier RMS override, also an argument of setAwgnSettings.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#450")]
        private static extern void SignalSpec_getNoiseCarrierRmsOverride(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#451")]
        private static extern void SignalSpec_setNoiseCarrierRmsOverride(ref IntPtr obj, ref Double rms);

        /// <summary>
        /// Noise scaling and noise overrange scaling are two separate doubles.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#452")]
        private static extern void SignalSpec_getNoiseScaling(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#453")]
        private static extern void SignalSpec_setNoiseScaling(ref IntPtr obj, ref Double noiseScaling);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#454")]
        private static extern void SignalSpec_getNoiseOverrangeScaling(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#455")]
        private static extern void SignalSpec_setNoiseOverrangeScaling(ref IntPtr obj, ref Double noiseOverrangeScaling);

        /// <summary>
        /// Signal RMS; the setter's argument is named signalRmsVolts.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#456")]
        private static extern void SignalSpec_setSignalRms(ref IntPtr obj, ref Double signalRmsVolts);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#457")]
        private static extern void SignalSpec_getSignalRms(ref IntPtr obj, ref Double returnValue);

        /// <summary>
        /// Getter only for the phase noise frequency offset.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#458")]
        private static extern void SignalSpec_getPhaseNoiseFrequencyOffset(ref IntPtr obj, ref Double returnValue);
        /// <summary>
        /// Applied overrange scaling on the signal spec, like the one on FeldsparSetup.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#459")]
        private static extern void SignalSpec_setAppliedOverrangeScaling(ref IntPtr obj, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#460")]
        private static extern void SignalSpec_getAppliedOverrangeScaling(ref IntPtr obj, ref Double returnValue);

        /// <summary>
        /// Input and output filter overrange scaling as magnitude and phase pairs, each pair passed
        /// as two doubles by address.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#461")]
        private static extern void SignalSpec_setInputFilterOverrangeScaling(ref IntPtr obj, ref Double mag, ref Double phase);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#462")]
        private static extern void SignalSpec_getInputFilterOverrangeScaling(ref IntPtr obj, ref Double mag, ref Double phase);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#463")]
        private static extern void SignalSpec_setOutputFilterOverrangeScaling(ref IntPtr obj, ref Double mag, ref Double phase);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#464")]
        private static extern void SignalSpec_getOutputFilterOverrangeScaling(ref IntPtr obj, ref Double mag, ref Double phase);

        /// <summary>
        /// Print takes only the handle.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#465")]
        private static extern void SignalSpec_print(ref IntPtr obj);

        /// <summary>
        /// Takes an Int32 signal index.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#466")]
        private static extern void SignalSpec_adjustForMissingSignal(ref IntPtr obj, Int32 signalIndex);

        #endregion

        #region BurstSpec methods

        /// <summary>
        /// Empty burst spec; new1 builds a shaped one.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#467")]
        public static extern IntPtr BurstSpec_new();
        /// <summary>
        /// The rise and fall profile arrays have no MarshalAs, so each goes as a pointer to its
        /// first element and numRisePoints and numFallPoints, unsigned here unlike most counts in
        /// this class, tell the native side how many values to read; the four timing values are
        /// Int32 by value.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#468")]
        public static extern IntPtr BurstSpec_new1(BurstShapeProfile burstShape, Int32 riseTime, Int32 riseDelay,
                                          Int32 fallTime, Int32 fallDelay, Double[] userProfileRise,
                                          UInt32 numRisePoints, Double[] userProfileFall,
                                          UInt32 numFallPoints);
        /// <summary>
        /// Releases the burst spec.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#469")]
        private static extern void BurstSpec_delete(ref IntPtr obj);

        /// <summary>
        /// Native equality on two burst spec handles.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#470")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean BurstSpec_Equal(ref IntPtr obj, ref IntPtr objB);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#471")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean BurstSpec_NotEqual(ref IntPtr obj, ref IntPtr objB);

        /// <summary>
        /// Burst shape as a BurstShapeProfile enum integer.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#472")]
        private static extern BurstShapeProfile BurstSpec_getBurstShape(ref IntPtr obj);

        /// <summary>
        /// The timing getters return Double, while BurstSpec_new1 takes the same four times as
        /// Int32.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#473")]
        private static extern Double BurstSpec_getRiseTime(ref IntPtr obj);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#474")]
        private static extern Double BurstSpec_getRiseDelay(ref IntPtr obj);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#475")]
        private static extern Double BurstSpec_getFallTime(ref IntPtr obj);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#476")]
        private static extern Double BurstSpec_getFallDelay(ref IntPtr obj);

        /// <summary>
        /// The user rise profile is a raw pointer whose count comes from getNumUserRiseProfilePts
        /// as a UInt32; the fall profile pair below follows the same pattern.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#477")]
        private static extern IntPtr BurstSpec_getUserRiseProfile(ref IntPtr obj);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#478")]
        private static extern UInt32 BurstSpec_getNumUserRiseProfilePts(ref IntPtr obj);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#479")]
        private static extern IntPtr BurstSpec_getUserFallProfile(ref IntPtr obj);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#480")]
        private static extern UInt32 BurstSpec_getNumUserFallProfilePts(ref IntPtr obj);

        #endregion

        #region FeldsparCoeffsRef methods

        /// <summary>
        /// Takes UInt32 coefficients, while FeldsparSetup_setInputFilterCoeffs1 takes Int32;
        /// SizeParamIndex 1 names numCoeffs.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#481")]
        public static extern IntPtr FeldsparCoeffsRef_new([MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] UInt32[] coeffs, Int32 numCoeffs);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#482")]
        private static extern void FeldsparCoeffsRef_delete(ref IntPtr obj);

        /// <summary>
        /// Returns Int32 although the coefficients were given as UInt32; if the native function
        /// returns the same 32 bits, a coefficient of 4,294,967,295 appears here as -1.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#483")]
        private static extern Int32 FeldsparCoeffsRef_Item(ref IntPtr obj, Int32 i);

        /// <summary>
        /// Raw pointer to the coefficients, with no length.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#484")]
        private static extern IntPtr FeldsparCoeffsRef_getCoeffs(ref IntPtr obj);

        /// <summary>
        /// Two counts: coefficients and physical words in the coefficients.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#485")]
        private static extern Int32 FeldsparCoeffsRef_getNumCoeffs(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#486")]
        private static extern Int32 FeldsparCoeffsRef_getNumPhysicalWordsInCoeffs(ref IntPtr obj);

        /// <summary>
        /// Takes an Int32 bit position.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#487")]
        private static extern void FeldsparCoeffsRef_invertFirstCoeffBit(ref IntPtr obj, Int32 bit);

        #endregion

        #region FeldsparFilter methods

        /// <summary>
        /// Releases a filter object.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#489")]
        private static extern void FeldsparFilter_delete(ref IntPtr obj);

        /// <summary>
        /// Writes into the mode word through ref UInt32, so the caller's variable receives the
        /// result.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#490")]
        private static extern void FeldsparFilter_generateRandomCoeffsModeReg(ref IntPtr obj, ref UInt32 fmode, FilterStageType filtType);
        /// <summary>
        /// The out Int32 array is sized by numCoeffs at index 2 after the call.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#491")]
        private static extern void FeldsparFilter_generateRandomCoeffs(ref IntPtr obj, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] out Int32[] coeffs, out Int32 numCoeffs, FilterStageType filtType);

        /// <summary>
        /// Static helpers on a raw mode word with no object handle: setBypass receives the word by
        /// reference and can change it in place, while getBypass only reads a copy passed by value.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#492")]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern Boolean FeldsparFilter_setBypass(ref UInt32 fmode);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#493")]
        [return: MarshalAs(UnmanagedType.U1)]
        public static extern Boolean FeldsparFilter_getBypass(UInt32 fmode);

        /// <summary>
        /// Type as a plain Int32, not an enum.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#494")]
        private static extern Int32 FeldsparFilter_getType(ref IntPtr obj);

        /// <summary>
        /// Counting from obj at 0, resp is parameter 4 and numCoeffs parameter 5, so the out array
        /// is sized by numCoeffs; numTaps is a second out count, and the overrange magnitude and
        /// phase come back through ref doubles.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#495")]
        private static extern void FeldsparFilter_createFeldsparFilterFromFirSpec(ref IntPtr obj, ref IntPtr firRef, FeldsparFilterSpec.eModulationMode modMode,
                                                                [MarshalAs(UnmanagedType.U1)] Boolean scaleToAvoidWorstCaseOverrange,
                                                                [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] out Int32[] resp, out Int32 numCoeffs,
                                                                out Int32 numTaps, ref Double overrangeScaleMag, ref Double overrangeScalePhase);
        /// <summary>
        /// Takes a FIR handle and returns the overrange scale through a ref double.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#496")]
        private static extern void FeldsparFilter_calculateFilterOverrangeScale(ref IntPtr obj, ref IntPtr fir, ref Double returnValue);

        /// <summary>
        /// Last applied mode register as a UInt32, readable and writable.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#497")]
        private static extern UInt32 FeldsparFilter_getLastAppliedFilterModeReg(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#498")]
        private static extern void FeldsparFilter_setLastAppliedFilterModeReg(ref IntPtr obj, UInt32 fmodeReg);

        /// <summary>
        /// Last applied delay in clocks per channel, readable and writable.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#499")]
        private static extern void FeldsparFilter_getLastAppliedFilterDelayClks(ref IntPtr obj, FeldsparChannelType channel, ref Double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#500")]
        private static extern void FeldsparFilter_setLastAppliedFilterDelayClks(ref IntPtr obj, FeldsparChannelType channel, ref Double delayClks);

        #endregion

        #region FeldsparDriverErrorSystem methods

        /// <summary>
        /// The pointer is a native-callable function address; if it comes from
        /// Marshal.GetFunctionPointerForDelegate, the delegate must stay referenced from managed
        /// code for as long as the native side may call it, or the garbage collector can reclaim it
        /// and the next callback lands in freed memory.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#502")]
        public static extern void FeldsparDriverErrorSystem_setOnError(IntPtr onError);

        #endregion

        #region FeldsparDriverFileSystem methods

        /// <summary>
        /// Open, write and close callbacks are registered separately; the delegate lifetime rule
        /// for the error callback applies to each of them.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#503")]
        public static extern void FeldsparDriverFileSystem_setOnOpen(IntPtr onOpen);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#504")]
        public static extern void FeldsparDriverFileSystem_setOnWrite(IntPtr onWrite);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#505")]
        public static extern void FeldsparDriverFileSystem_setOnClose(IntPtr onClose);

        #endregion

        #region FeldsparDriverHwAccess methods

        /// <summary>
        /// Empty hardware-access object whose callbacks are filled in through the set* imports
        /// below.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#506")]
        public static extern IntPtr FeldsparDriverHwAccess_new();
        /// <summary>
        /// Releases the hardware-access object.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#507")]
        private static extern void FeldsparDriverHwAccess_delete(ref IntPtr obj);

        /// <summary>
        /// Each get* returns the stored function pointer, which
        /// Marshal.GetDelegateForFunctionPointer can turn back into a delegate; each set* stores a
        /// new pointer by value.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#508")]
        private static extern IntPtr FeldsparDriverHwAccess_getBegin(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#509")]
        private static extern void FeldsparDriverHwAccess_setBegin(ref IntPtr obj, IntPtr del);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#510")]
        private static extern IntPtr FeldsparDriverHwAccess_getEnd(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#511")]
        private static extern void FeldsparDriverHwAccess_setEnd(ref IntPtr obj, IntPtr del);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#512")]
        private static extern IntPtr FeldsparDriverHwAccess_getWrite(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#513")]
        private static extern void FeldsparDriverHwAccess_setWrite(ref IntPtr obj, IntPtr del);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#514")]
        private static extern IntPtr FeldsparDriverHwAccess_getRead(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#515")]
        private static extern void FeldsparDriverHwAccess_setRead(ref IntPtr obj, IntPtr del);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#516")]
        private static extern IntPtr FeldsparDriverHwAccess_getReadStatusShadowReg(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#517")]
        private static extern void FeldsparDriverHwAccess_setReadStatusShadowReg(ref IntPtr obj, IntPtr del);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#518")]
        private static extern IntPtr FeldsparDriverHwAccess_getReadMatchBits(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#519")]
        private static extern void FeldsparDriverHwAccess_setReadMatchBits(ref IntPtr obj, IntPtr del);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#520")]
        private static extern IntPtr FeldsparDriverHwAccess_getWriteBlockToSingleReg(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#521")]
        private static extern void FeldsparDriverHwAccess_setWriteBlockToSingleReg(ref IntPtr obj, IntPtr del);

        /// <summary>
        /// Seven function pointers in the fixed order begin, end, write, read, readStatusShadowReg,
        /// readMatchBits, writeBlockToSingleReg; all are IntPtr, so a misordered call compiles and
        /// wires the wrong callback.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#522")]
        public static extern IntPtr FeldsparDriverHwAccess_new1(IntPtr begin, IntPtr end, IntPtr write, IntPtr read, IntPtr readStatusShadowReg,
                                                           IntPtr readMatchBits, IntPtr writeBlockToSingleReg);

        #endregion

        #region FeldsparFilterSpecs methods

        /// <summary>
        /// Takes an array of FeldsparFilterSpec elements, not IntPtr handles from
        /// FeldsparFilterSpec_new, so each element crosses according to that type's marshaling;
        /// numSpecs gives the count.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#525")]
        public static extern IntPtr FeldsparFilterSpecs_new(Agilent.SignalSolution.Platform.Hardware.Feldspar.FeldsparFilterSpec[] specs, Int32 numSpecs);
        /// <summary>
        /// Releases the filter spec collection.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#526")]
        private static extern void FeldsparFilterSpecs_delete(ref IntPtr obj);

        /// <summary>
        /// Two one-byte queries, will-generate and have-generated.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#527")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparFilterSpecs_willGenerateFilter(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#528")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparFilterSpecs_haveGeneratedFilter(ref IntPtr obj);

        /// <summary>
        /// Same four Int32 limits and one-byte centerFilters flag as FeldsparFilterSpec_generate.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#529")]
        private static extern void FeldsparFilterSpecs_generate(ref IntPtr obj, Int32 maxTapsToGen, Int32 hardMaxTaps, Int32 maxSymbolsToGen, Int32 hardMaxSymbols, [MarshalAs(UnmanagedType.U1)] Boolean centerFilters);
        /// <summary>
        /// FIR spec for one channel as a raw handle.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#530")]
        private static extern IntPtr FeldsparFilterSpecs_getFirSpecForChannel(ref IntPtr obj, FeldsparChannelType channel);
        /// <summary>
        /// Unlike most imports here, these pass and return doubles by value, so literals are
        /// allowed and no variable is needed.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#531")]
        private static extern Double FeldsparFilterSpecs_getOverrangeScaleMagnitude(ref IntPtr obj, FeldsparChannelType channel);
        /// <summary>
        /// Magnitude and phase for one channel, both by value.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#532")]
        private static extern void FeldsparFilterSpecs_setOverrangeScale(ref IntPtr obj, FeldsparChannelType channel, Double overrangeScaleMag, Double overrangeScalePhase);
        /// <summary>
        /// Both arrays are sized by SizeConst to FELDSPAR_CHANNEL_COUNT, so each should hold that
        /// many doubles; [In][Out] copies the native writes back into the managed arrays.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#533")]
        private static extern void FeldsparFilterSpecs_getOverrangeScales(ref IntPtr obj, [In][Out][MarshalAs(UnmanagedType.LPArray, SizeConst = (int)FeldsparChannelType.FELDSPAR_CHANNEL_COUNT)] Double[] mag, [In][Out][MarshalAs(UnmanagedType.LPArray, SizeConst = (int)FeldsparChannelType.FELDSPAR_CHANNEL_COUNT)] Double[] phase);
        /// <summary>
        /// Sets all channels at once from two arrays sized by FELDSPAR_CHANNEL_COUNT.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#534")]
        private static extern void FeldsparFilterSpecs_setOverrangeScales(ref IntPtr obj, [Out][MarshalAs(UnmanagedType.LPArray, SizeConst = (int)FeldsparChannelType.FELDSPAR_CHANNEL_COUNT)] Double[] mag, [Out][MarshalAs(UnmanagedType.LPArray, SizeConst = (int)FeldsparChannelType.FELDSPAR_CHANNEL_COUNT)] Double[] phase);
        /// <summary>
        /// Two separate clearing imports, clearSpecs and clear.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#535")]
        private static extern void FeldsparFilterSpecs_clearSpecs(ref IntPtr obj);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#536")]
        private static extern void FeldsparFilterSpecs_clear(ref IntPtr obj);

        /// <summary>
        /// Same conversion as on FeldsparFilterSpec and FilterStage.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#537")]
        private static extern void FeldsparFilterSpecs_convertRefsToCopies(ref IntPtr obj);
        /// <summary>
        /// One-byte result of the collapse attempt.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#538")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparFilterSpecs_collapseIfAllSame(ref IntPtr obj);

        /// <summary>
        /// Tap count for the whole collection, set and read as Int32.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#539")]
        private static extern void FeldsparFilterSpecs_setNumTaps(ref IntPtr obj, Int32 numTaps);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#540")]
        private static extern Int32 FeldsparFilterSpecs_getNumTaps(ref IntPtr obj);

        /// <summary>
        /// Number of specs in the collection.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#541")]
        private static extern Int32 FeldsparFilterSpecs_getNumSpecs(ref IntPtr obj);

        /// <summary>
        /// Native equality on two collection handles.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#542")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparFilterSpecs_Equal(ref IntPtr a, ref IntPtr b);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#543")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern Boolean FeldsparFilterSpecs_NotEqual(ref IntPtr a, ref IntPtr b);

        /// <summary>
        /// Phase for one channel returned by value, the counterpart of getOverrangeScaleMagnitude.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#544")]
        private static extern Double FeldsparFilterSpecs_getOverrangeScalePhase(ref IntPtr a, FeldsparChannelType channel);

        #endregion

        #region FeldsparConfig serialization methods

        /// <summary>
        /// Serialize the configuration.
        /// </summary>
        /// <param name="objConfig">An object to be serialized.</param>
        /// <param name="objSerialize">A serializer object.</param>
        /// <returns>true if serialization succeeded</returns>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#560")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool FeldsparConfig_Serialize(ref IntPtr objConfig, ref IntPtr objSerialize);

        /// <summary>
        /// Deserialize into an existing config object.
        /// </summary>
        /// <param name="objConfig">A config object to deserialize into.</param>
        /// <param name="objDeserialize">The deserializer object.</param>
        /// <returns>true if the deserialization succeeded</returns>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#561")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool FeldsparConfig_Deserialize(ref IntPtr objConfig, ref IntPtr objDeserialize);

        #endregion

        #region FeldsparSetup serialization methods

        /// <summary>
        /// Serialize the setup.
        /// </summary>
        /// <param name="objConfig">An object to be serialized.</param>
        /// <param name="objSerialize">A serializer object.</param>
        /// <returns>true if serialization succeeded</returns>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#562")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool FeldsparSetup_Serialize(ref IntPtr objConfig, ref IntPtr objSerialize);

        /// <summary>
        /// Deserialize into an existing setup object.
        /// </summary>
        /// <param name="objConfig">A setup object to deserialize into.</param>
        /// <param name="objDeserialize">The deserializer object.</param>
        /// <returns>true if the deserialization succeeded</returns>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#563")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool FeldsparSetup_Deserialize(ref IntPtr objConfig, ref IntPtr objDeserialize);

        #endregion

        #region FeldsparSerializeGeneric and FeldsparDeserializeGeneric methods

        /// <summary>
        /// create a generic serializer
        /// Just one type for serializer and Deserializer 
        /// --> object methods are different
        /// --> some constructors are different
        /// 
        /// </summary>
        /// <param name="initialBufferLength">suggested inital buffer length; serialization object will grow as necessary</param>
        /// <returns>a serializer object</returns>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#570")]
        private static extern IntPtr FeldsparSerialize_New1(int initialBufferLength);
        /// <summary>
        /// destroy the serializer object
        /// </summary>
        /// <param name="obj">the object to destroy</param>
        /// <returns>true if it deleted OK</returns>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#571")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool FeldsparSerialize_Delete(ref IntPtr obj);
        /// <summary>
        /// get the contents of the buffer
        /// </summary>
        /// <param name="obj">the serializer object</param>
        /// <returns>a pointer to the buffer</returns>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#572")]
        private static extern IntPtr FeldsparSerialize_GetBuffer(ref IntPtr obj);
        /// <summary>
        /// get the currently used portion of buffer
        /// </summary>
        /// <param name="obj">the serailizer object</param>
        /// <returns>the current length</returns>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#573")]
        private static extern int FeldsparSerialize_GetBufferLen(ref IntPtr obj);
        /// <summary>
        /// check status of the serializtion object
        /// </summary>
        /// <param name="obj">the serialzation object</param>
        /// <returns>true if no errors nor warnings</returns>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#574")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool FeldsparSerialize_GetOk(ref IntPtr obj);

        /// <summary>
        /// create a new de-serializer object 
        /// - make a copy of the buffer
        /// - set up to read it
        /// - don't throw
        /// </summary>
        /// <param name="buffer">a byte array to de-serialize from</param>
        /// <param name="bufferLen">the number of valid bytes in buffer</param>
        /// <returns>a de-serializer object</returns>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#575")]
        private static extern IntPtr FeldsparDeserialize_New1([MarshalAs(UnmanagedType.LPArray)] byte[] buffer, Int32 bufferLen);
        /// <summary>
        /// flag the object so the complete buffer must be read for success
        /// Otherwise, the number of bytes read may differ from the number written
        /// </summary>
        /// <param name="obj">the object to modify</param>
        /// <returns>true if the flag was set</returns>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#576")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool FeldsparDeserialize_setBufferShouldBeCompletelyRead(ref IntPtr obj);

        /// <summary>
        /// only valid with objects that need driver supporat: 
        /// HwSetup
        /// </summary>
        /// <param name="driver">the driver object</param>
        /// <param name="obj">deserializer object</param>
        /// <returns>true if the object could be completed (so only has to be applied).</returns>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#577")]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool FeldsparDriver_CompleteDeserialization(ref IntPtr driver, ref IntPtr obj);

        #endregion

        #region FeldsparConfig Mark test methods

        /// <summary>
        /// Setter for mark usage setting in the Feldspar config.
        /// </summary>
        /// <param name="obj">The config object.</param>
        /// <param name="instantaneousResetOnMark0">True to use InstantaneousResetOnMark0, false otherwise.</param>
        /// <param name="triggerArmResetOnMark0">True to use TriggerArmResetOnMark0, false otherwise.</param>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#580")]
        private static extern void FeldsparConfig_setMarkUse(ref IntPtr obj, bool instantaneousResetOnMark0, bool triggerArmResetOnMark0);

        #endregion
    }
}
