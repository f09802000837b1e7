using System;
using System.Runtime.InteropServices;

namespace Agilent.SignalSolution.Platform.Hardware.Feldspar
{
    public static partial class Unmanaged
    {
        #region Unmanaged Functions
        #region FeldsparDriverHwAccess
        /// <summary>
        /// Native entry points are bound by ordinal rather than name, so each ordinal must match
        /// the export table of the loaded FeldsparDriver.dll. Renaming the managed method does not
        /// change the binding.
        /// </summary>
        [DllImport("FeldsparDriver.dll", EntryPoint = "#513")]
        private static extern void FeldsparDriverHwAccess_setWrite(ref IntPtr obj, IntPtr del);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#514")]
        private static extern IntPtr FeldsparDriverHwAccess_getRead(ref IntPtr obj);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#515")]
        private static extern void FeldsparDriverHwAccess_setRead(ref IntPtr obj, IntPtr del);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#516")]
        private static extern IntPtr FeldsparDriverHwAccess_getReadStatusShadowReg(ref IntPtr obj);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#517")]
        private static extern void FeldsparDriverHwAccess_setReadStatusShadowReg(ref IntPtr obj, IntPtr del);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#518")]
        private static extern IntPtr FeldsparDriverHwAccess_getReadMatchBits(ref IntPtr obj);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#519")]
        private static extern void FeldsparDriverHwAccess_setReadMatchBits(ref IntPtr obj, IntPtr del);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#520")]
        private static extern IntPtr FeldsparDriverHwAccess_getWriteBlockToSingleReg(ref IntPtr obj);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#521")]
        private static extern void FeldsparDriverHwAccess_setWriteBlockToSingleReg(ref IntPtr obj, IntPtr del);
        #endregion
        #region FeldsparFilterSpecs
        [DllImport("FeldsparDriver.dll", EntryPoint = "#526")]
        private static extern void FeldsparFilterSpecs_delete(ref IntPtr obj);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#527")]
        [return:MarshalAs(UnmanagedType.U1)]
        private static extern bool FeldsparFilterSpecs_willGenerateFilter(ref IntPtr obj);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#528")]
        [return:MarshalAs(UnmanagedType.U1)]
        private static extern bool FeldsparFilterSpecs_haveGeneratedFilter(ref IntPtr obj);
        /// <summary>
        /// The centerFilters argument is also marshalled as a one-byte bool.
        /// </summary>
        [DllImport("FeldsparDriver.dll", EntryPoint = "#529")]
        private static extern void FeldsparFilterSpecs_generate(ref IntPtr obj, int maxTapsToGen, int hardMaxTaps, int maxSymbolsToGen, int hardMaxSymbols, [MarshalAs(UnmanagedType.U1)] bool centerFilters);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#530")]
        private static extern IntPtr FeldsparFilterSpecs_getFirSpecForChannel(ref IntPtr obj, FeldsparChannelType channel);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#531")]
        private static extern double FeldsparFilterSpecs_getOverrangeScaleMagnitude(ref IntPtr obj, FeldsparChannelType channel);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#532")]
        private static extern void FeldsparFilterSpecs_setOverrangeScale(ref IntPtr obj, FeldsparChannelType channel, double overrangeScaleMag, double overrangeScalePhase);
        /// <summary>
        /// Each array needs at least two elements, one per channel, because SizeConst is 2. [In,
        /// Out] copies the values back into the caller's arrays.
        /// </summary>
        [DllImport("FeldsparDriver.dll", EntryPoint = "#533")]
        private static extern void FeldsparFilterSpecs_getOverrangeScales(ref IntPtr obj, [Out, In, MarshalAs(UnmanagedType.LPArray, SizeConst=2)]double[] mag, [Out, In, MarshalAs(UnmanagedType.LPArray, SizeConst=2)]double[] phase);
        /// <summary>
        /// These arrays are marked only [Out], so the input values may not be copied to the native
        /// side. Changing the direction attributes changes what the native code receives.
        /// </summary>
        [DllImport("FeldsparDriver.dll", EntryPoint = "#534")]
        private static extern void FeldsparFilterSpecs_setOverrangeScales(ref IntPtr obj, [Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 2)]double[] mag, [Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 2)]double[] phase);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#535")]
        private static extern void FeldsparFilterSpecs_clearSpecs(ref IntPtr obj);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#536")]
        private static extern void FeldsparFilterSpecs_clear(ref IntPtr obj);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#537")]
        private static extern void FeldsparFilterSpecs_convertRefsToCopies(ref IntPtr obj);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#538")]
        [return:MarshalAs(UnmanagedType.U1)]
        private static extern bool FeldsparFilterSpecs_collapseIfAllSame(ref IntPtr obj);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#539")]
        private static extern void FeldsparFilterSpecs_setNumTaps(ref IntPtr obj, int numTaps);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#540")]
        private static extern int FeldsparFilterSpecs_getNumTaps(ref IntPtr obj);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#541")]
        private static extern int FeldsparFilterSpecs_getNumSpecs(ref IntPtr obj);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#542")]
        [return:MarshalAs(UnmanagedType.U1)]
        private static extern bool FeldsparFilterSpecs_Equal(ref IntPtr a, ref IntPtr b);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#543")]
        [return:MarshalAs(UnmanagedType.U1)]
        private static extern bool FeldsparFilterSpecs_NotEqual(ref IntPtr a, ref IntPtr b);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#544")]
        private static extern double FeldsparFilterSpecs_getOverrangeScalePhase(ref IntPtr a, FeldsparChannelType channel);
        #endregion
        #region FeldsparConfig
        /// <summary>
        /// Uses the default bool marshalling; the native return type must match that width.
        /// </summary>
        [DllImport("FeldsparDriver.dll", EntryPoint = "#560")]
        private static extern bool FeldsparConfig_Serialize(ref IntPtr objConfig, ref IntPtr objSerialize);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#561")]
        private static extern bool FeldsparConfig_Deserialize(ref IntPtr objConfig, ref IntPtr objDeserialize);
        #endregion
        #region FeldsparSetup
        [DllImport("FeldsparDriver.dll", EntryPoint = "#562")]
        private static extern bool FeldsparSetup_Serialize(ref IntPtr objConfig, ref IntPtr objSerialize);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#563")]
        private static extern bool FeldsparSetup_Deserialize(ref IntPtr objConfig, ref IntPtr objDeserialize);
        #endregion
        #region FeldsparSerialize
        [DllImport("FeldsparDriver.dll", EntryPoint = "#572")]
        private static extern IntPtr FeldsparSerialize_GetBuffer(ref IntPtr obj);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#573")]
        private static extern int FeldsparSerialize_GetBufferLen(ref IntPtr obj);
        [DllImport("FeldsparDriver.dll", EntryPoint = "#574")]
        private static extern bool FeldsparSerialize_GetOk(ref IntPtr obj);
        #endregion
        #region FeldsparDeserialize
        [DllImport("FeldsparDriver.dll", EntryPoint = "#576")]
        private static extern bool FeldsparDeserialize_setBufferShouldBeCompletelyRead(ref IntPtr obj);
        #endregion
        #region FeldsparDriver
        /// <summary>
        /// Takes the driver handle and the setup handle, in that order.
        /// </summary>
        [DllImport("FeldsparDriver.dll", EntryPoint = "#577")]
        private static extern bool FeldsparDriver_CompleteDeserialization(ref IntPtr driver, ref IntPtr obj);
        #endregion
        #region FeldsparConfig
        /// <summary>
        /// These bool arguments use the default marshalling with no U1 attribute, unlike the bool
        /// passed to generate.
        /// </summary>
        [DllImport("FeldsparDriver.dll", EntryPoint = "#580")]
        private static extern void FeldsparConfig_setMarkUse(ref IntPtr obj, bool instantaneousResetOnMark0, bool triggerArmResetOnMark0);
        #endregion
        #endregion

        #region FeldsparDriverHwAccess
        /// <summary>
        /// Public wrappers pass the wrapper's Handle field by reference, so the native code can
        /// update the handle stored on the wrapper. A null obj throws NullReferenceException before
        /// any native call.
        /// </summary>
        public static void FeldsparDriverHwAccess_setWrite(FeldsparDriverHwAccess obj, IntPtr del) { FeldsparDriverHwAccess_setWrite(ref obj.Handle, del); }
        public static IntPtr FeldsparDriverHwAccess_getRead(FeldsparDriverHwAccess obj) { return FeldsparDriverHwAccess_getRead(ref obj.Handle); }
        public static void FeldsparDriverHwAccess_setRead(FeldsparDriverHwAccess obj, IntPtr del) { FeldsparDriverHwAccess_setRead(ref obj.Handle, del); }
        public static IntPtr FeldsparDriverHwAccess_getReadStatusShadowReg(FeldsparDriverHwAccess obj) { return FeldsparDriverHwAccess_getReadStatusShadowReg(ref obj.Handle); }
        public static void FeldsparDriverHwAccess_setReadStatusShadowReg(FeldsparDriverHwAccess obj, IntPtr del) { FeldsparDriverHwAccess_setReadStatusShadowReg(ref obj.Handle, del); }
        public static IntPtr FeldsparDriverHwAccess_getReadMatchBits(FeldsparDriverHwAccess obj) { return FeldsparDriverHwAccess_getReadMatchBits(ref obj.Handle); }
        public static void FeldsparDriverHwAccess_setReadMatchBits(FeldsparDriverHwAccess obj, IntPtr del) { FeldsparDriverHwAccess_setReadMatchBits(ref obj.Handle, del); }
        public static IntPtr FeldsparDriverHwAccess_getWriteBlockToSingleReg(FeldsparDriverHwAccess obj) { return FeldsparDriverHwAccess_getWriteBlockToSingleReg(ref obj.Handle); }
        public static void FeldsparDriverHwAccess_setWriteBlockToSingleReg(FeldsparDriverHwAccess obj, IntPtr del) { FeldsparDriverHwAccess_setWriteBlockToSingleReg(ref obj.Handle, del); }
        #endregion
        #region FeldsparFilterSpecs
        /// <summary>
        /// The native delete receives the handle by reference, so it can change the Handle field
        /// that later calls read.
        /// </summary>
        public static void FeldsparFilterSpecs_delete(FeldsparFilterSpecs obj) { FeldsparFilterSpecs_delete(ref obj.Handle); }
        public static bool FeldsparFilterSpecs_willGenerateFilter(FeldsparFilterSpecs obj) { return FeldsparFilterSpecs_willGenerateFilter(ref obj.Handle); }
        public static bool FeldsparFilterSpecs_haveGeneratedFilter(FeldsparFilterSpecs obj) { return FeldsparFilterSpecs_haveGeneratedFilter(ref obj.Handle); }
        public static void FeldsparFilterSpecs_generate(FeldsparFilterSpecs obj, int maxTapsToGen, int hardMaxTaps, int maxSymbolsToGen, int hardMaxSymbols, bool centerFilters) { FeldsparFilterSpecs_generate(ref obj.Handle, maxTapsToGen, hardMaxTaps, maxSymbolsToGen, hardMaxSymbols, centerFilters); }
        public static IntPtr FeldsparFilterSpecs_getFirSpecForChannel(FeldsparFilterSpecs obj, FeldsparChannelType channel) { return FeldsparFilterSpecs_getFirSpecForChannel(ref obj.Handle, channel); }
        public static double FeldsparFilterSpecs_getOverrangeScaleMagnitude(FeldsparFilterSpecs obj, FeldsparChannelType channel) { return FeldsparFilterSpecs_getOverrangeScaleMagnitude(ref obj.Handle, channel); }
        public static void FeldsparFilterSpecs_setOverrangeScale(FeldsparFilterSpecs obj, FeldsparChannelType channel, double overrangeScaleMag, double overrangeScalePhase) { FeldsparFilterSpecs_setOverrangeScale(ref obj.Handle, channel, overrangeScaleMag, overrangeScalePhase); }
        /// <summary>
        /// Both arrays must hold at least two elements; results are written into them in place.
        /// </summary>
        public static void FeldsparFilterSpecs_getOverrangeScales(FeldsparFilterSpecs obj, double[] mag, double[] phase) { FeldsparFilterSpecs_getOverrangeScales(ref obj.Handle, mag, phase); }
        public static void FeldsparFilterSpecs_setOverrangeScales(FeldsparFilterSpecs obj, double[] mag, double[] phase) { FeldsparFilterSpecs_setOverrangeScales(ref obj.Handle, mag, phase); }
        public static void FeldsparFilterSpecs_clearSpecs(FeldsparFilterSpecs obj) { FeldsparFilterSpecs_clearSpecs(ref obj.Handle); }
        public static void FeldsparFilterSpecs_clear(FeldsparFilterSpecs obj) { FeldsparFilterSpecs_clear(ref obj.Handle); }
        public static void FeldsparFilterSpecs_convertRefsToCopies(FeldsparFilterSpecs obj) { FeldsparFilterSpecs_convertRefsToCopies(ref obj.Handle); }
        public static bool FeldsparFilterSpecs_collapseIfAllSame(FeldsparFilterSpecs obj) { return FeldsparFilterSpecs_collapseIfAllSame(ref obj.Handle); }
        public static void FeldsparFilterSpecs_setNumTaps(FeldsparFilterSpecs obj, int numTaps) { FeldsparFilterSpecs_setNumTaps(ref obj.Handle, numTaps); }
        public static int FeldsparFilterSpecs_getNumTaps(FeldsparFilterSpecs obj) { return FeldsparFilterSpecs_getNumTaps(ref obj.Handle); }
        public static int FeldsparFilterSpecs_getNumSpecs(FeldsparFilterSpecs obj) { return FeldsparFilterSpecs_getNumSpecs(ref obj.Handle); }
        /// <summary>
        /// The native Equal and NotEqual are separate exports; each takes both handles by
        /// reference.
        /// </summary>
        public static bool FeldsparFilterSpecs_Equal(FeldsparFilterSpecs a, FeldsparFilterSpecs b) { return FeldsparFilterSpecs_Equal(ref a.Handle, ref b.Handle); }
        public static bool FeldsparFilterSpecs_NotEqual(FeldsparFilterSpecs a, FeldsparFilterSpecs b) { return FeldsparFilterSpecs_NotEqual(ref a.Handle, ref b.Handle); }
        public static double FeldsparFilterSpecs_getOverrangeScalePhase(FeldsparFilterSpecs a, FeldsparChannelType channel) { return FeldsparFilterSpecs_getOverrangeScalePhase(ref a.Handle, channel); }
        #endregion
        #region FeldsparConfig
        public static bool FeldsparConfig_Serialize(FeldsparConfig obj, FeldsparSerialize objSerialize) { return FeldsparConfig_Serialize(ref obj.Handle, ref objSerialize.Handle); }
        public static bool FeldsparConfig_Deserialize(FeldsparConfig obj, FeldsparDeserialize deserialize) { return FeldsparConfig_Deserialize(ref obj.Handle, ref deserialize.Handle); }
        #endregion
        #region FeldsparSetup
        public static bool FeldsparSetup_Serialize(FeldsparSetup obj, FeldsparSerialize objSerialize) { return FeldsparSetup_Serialize(ref obj.Handle, ref objSerialize.Handle); }
        public static bool FeldsparSetup_Deserialize(FeldsparSetup obj, FeldsparDeserialize deserialize) { return FeldsparSetup_Deserialize(ref obj.Handle, ref deserialize.Handle); }
        #endregion
        #region FeldsparSerialize
        /// <summary>
        /// FeldsparSerialize_New1 and Delete are declared in another part of this partial class.
        /// </summary>
        public static IntPtr FeldsparSerialize_New(int initialBufferLength) { return FeldsparSerialize_New1(initialBufferLength); }
        public static bool FeldsparSerialize_Dispose(FeldsparSerialize obj) { return FeldsparSerialize_Delete(ref obj.Handle); }

        /// <summary>
        /// Copies the native buffer into a managed array. The length is read first so the array
        /// matches what Marshal.Copy transfers. A length of 0 gives an empty array. Example: a
        /// length of 128 allocates 128 bytes and copies 128 bytes from the native pointer.
        /// </summary>
        public static byte[] FeldsparSerialize_GetBuffer(FeldsparSerialize obj)
        {
            int bufLen = FeldsparSerialize_GetBufferLen(obj);
            byte[] buf = new byte[bufLen];
            // The pointer refers to native memory owned by the serializer, so it must be copied
            // before the serializer is disposed.
            IntPtr ret = FeldsparSerialize_GetBuffer(ref obj.Handle);
            Marshal.Copy(ret, buf, 0, bufLen);
            return buf;
        }
        public static int FeldsparSerialize_GetBufferLen(FeldsparSerialize obj) { return FeldsparSerialize_GetBufferLen(ref obj.Handle); }
        public static bool FeldsparSerialize_GetOk(FeldsparSerialize obj) { return FeldsparSerialize_GetOk(ref obj.Handle); }
        #endregion
        #region FeldsparDeserialize
        /// <summary>
        /// bufferLen is passed separately and should not exceed buffer.Length.
        /// </summary>
        public static IntPtr FeldsparDeserialize_New(byte[] buffer, int bufferLen) { return FeldsparDeserialize_New1(buffer, bufferLen); }
        public static bool FeldsparDeserialize_setBufferShouldBeCompletelyRead(FeldsparDeserialize obj) { return FeldsparDeserialize_setBufferShouldBeCompletelyRead(ref obj.Handle); }
        #endregion
        #region FeldsparDriver
        /// <summary>
        /// Both handles are passed by reference.
        /// </summary>
        public static bool FeldsparDriver_CompleteDeserialization(FeldsparDriver driver, FeldsparSetup obj) { return FeldsparDriver_CompleteDeserialization(ref driver.Handle, ref obj.Handle); }
        #endregion
        #region FeldsparConfig
        public static void FeldsparConfig_setMarkUse(FeldsparConfig obj, bool instantaneousResetOnMark0, bool triggerArmResetOnMark0) { FeldsparConfig_setMarkUse(ref obj.Handle, instantaneousResetOnMark0, triggerArmResetOnMark0); }
        #endregion
    }
}
