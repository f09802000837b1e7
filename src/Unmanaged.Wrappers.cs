/*
 * Managed adapters take a wrapper object, pass its Handle field by reference to a native entry
 * point of the same name and return that call's result unchanged. Creation functions return raw
 * IntPtr values for new native objects, and Dispose or delete forwards release. Serialization goes
 * in order: create a serializer, pass it to a Config or Setup Serialize call, then copy its bytes
 * out with FeldsparSerialize_GetBuffer. Deserialization runs the reverse direction from a byte
 * buffer. None of these adapters validates its arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace Agilent.SignalSolution.Platform.Hardware.Feldspar
{
    public static partial class Unmanaged
    {
        #region FeldsparDriverHwAccess
        /// <summary>
        /// These getter and setter pairs exchange raw IntPtr values for the read, write,
        /// status-shadow, match-bits and block-write hooks. If a value comes from
        /// Marshal.GetFunctionPointerForDelegate, the delegate must stay reachable for as long as
        /// the native side may call it.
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
        public static void FeldsparFilterSpecs_delete(FeldsparFilterSpecs obj) { FeldsparFilterSpecs_delete(ref obj.Handle); }
        public static bool FeldsparFilterSpecs_willGenerateFilter(FeldsparFilterSpecs obj) { return FeldsparFilterSpecs_willGenerateFilter(ref obj.Handle); }
        public static bool FeldsparFilterSpecs_haveGeneratedFilter(FeldsparFilterSpecs obj) { return FeldsparFilterSpecs_haveGeneratedFilter(ref obj.Handle); }
        /// <summary>
        /// All four limits and the centering flag pass through unchecked. The tap and symbol bounds
        /// in Constants are one source for them.
        /// </summary>
        public static void FeldsparFilterSpecs_generate(FeldsparFilterSpecs obj, int maxTapsToGen, int hardMaxTaps, int maxSymbolsToGen, int hardMaxSymbols, bool centerFilters) { FeldsparFilterSpecs_generate(ref obj.Handle, maxTapsToGen, hardMaxTaps, maxSymbolsToGen, hardMaxSymbols, centerFilters); }
        /// <summary>
        /// Returns the native pointer as is, without wrapping it in a managed object.
        /// </summary>
        public static IntPtr FeldsparFilterSpecs_getFirSpecForChannel(FeldsparFilterSpecs obj, FeldsparChannelType channel) { return FeldsparFilterSpecs_getFirSpecForChannel(ref obj.Handle, channel); }
        public static double FeldsparFilterSpecs_getOverrangeScaleMagnitude(FeldsparFilterSpecs obj, FeldsparChannelType channel) { return FeldsparFilterSpecs_getOverrangeScaleMagnitude(ref obj.Handle, channel); }
        public static void FeldsparFilterSpecs_setOverrangeScale(FeldsparFilterSpecs obj, FeldsparChannelType channel, double overrangeScaleMag, double overrangeScalePhase) { FeldsparFilterSpecs_setOverrangeScale(ref obj.Handle, channel, overrangeScaleMag, overrangeScalePhase); }
        /// <summary>
        /// The caller allocates mag and phase, and the native call fills them. Their lengths are
        /// not checked here.
        /// </summary>
        public static void FeldsparFilterSpecs_getOverrangeScales(FeldsparFilterSpecs obj, double[] mag, double[] phase) { FeldsparFilterSpecs_getOverrangeScales(ref obj.Handle, mag, phase); }
        public static void FeldsparFilterSpecs_setOverrangeScales(FeldsparFilterSpecs obj, double[] mag, double[] phase) { FeldsparFilterSpecs_setOverrangeScales(ref obj.Handle, mag, phase); }
        public static void FeldsparFilterSpecs_clearSpecs(FeldsparFilterSpecs obj) { FeldsparFilterSpecs_clearSpecs(ref obj.Handle); }
        public static void FeldsparFilterSpecs_clear(FeldsparFilterSpecs obj) { FeldsparFilterSpecs_clear(ref obj.Handle); }
        /// <summary>
        /// The handle goes by reference, so the native call can change the handle value in place as
        /// well as the object behind it.
        /// </summary>
        public static void FeldsparFilterSpecs_convertRefsToCopies(FeldsparFilterSpecs obj) { FeldsparFilterSpecs_convertRefsToCopies(ref obj.Handle); }
        public static bool FeldsparFilterSpecs_collapseIfAllSame(FeldsparFilterSpecs obj) { return FeldsparFilterSpecs_collapseIfAllSame(ref obj.Handle); }
        public static void FeldsparFilterSpecs_setNumTaps(FeldsparFilterSpecs obj, int numTaps) { FeldsparFilterSpecs_setNumTaps(ref obj.Handle, numTaps); }
        public static int FeldsparFilterSpecs_getNumTaps(FeldsparFilterSpecs obj) { return FeldsparFilterSpecs_getNumTaps(ref obj.Handle); }
        public static int FeldsparFilterSpecs_getNumSpecs(FeldsparFilterSpecs obj) { return FeldsparFilterSpecs_getNumSpecs(ref obj.Handle); }
        /// <summary>
        /// Both handles go by reference. NotEqual is its own native call rather than the negation
        /// of Equal, so the two results come from separate native logic.
        /// </summary>
        public static bool FeldsparFilterSpecs_Equal(FeldsparFilterSpecs a, FeldsparFilterSpecs b) { return FeldsparFilterSpecs_Equal(ref a.Handle, ref b.Handle); }
        public static bool FeldsparFilterSpecs_NotEqual(FeldsparFilterSpecs a, FeldsparFilterSpecs b) { return FeldsparFilterSpecs_NotEqual(ref a.Handle, ref b.Handle); }
        public static double FeldsparFilterSpecs_getOverrangeScalePhase(FeldsparFilterSpecs a, FeldsparChannelType channel) { return FeldsparFilterSpecs_getOverrangeScalePhase(ref a.Handle, channel); }
        #endregion
        #region FeldsparConfig
        /// <summary>
        /// Writes the configuration into the serializer object and returns the native success flag.
        /// Deserialize reads it back from a deserializer made by FeldsparDeserialize_New.
        /// </summary>
        public static bool FeldsparConfig_Serialize(FeldsparConfig obj, FeldsparSerialize objSerialize) { return FeldsparConfig_Serialize(ref obj.Handle, ref objSerialize.Handle); }
        public static bool FeldsparConfig_Deserialize(FeldsparConfig obj, FeldsparDeserialize deserialize) { return FeldsparConfig_Deserialize(ref obj.Handle, ref deserialize.Handle); }
        #endregion
        #region FeldsparSetup
        public static bool FeldsparSetup_Serialize(FeldsparSetup obj, FeldsparSerialize objSerialize) { return FeldsparSetup_Serialize(ref obj.Handle, ref objSerialize.Handle); }
        public static bool FeldsparSetup_Deserialize(FeldsparSetup obj, FeldsparDeserialize deserialize) { return FeldsparSetup_Deserialize(ref obj.Handle, ref deserialize.Handle); }
        #endregion
        #region FeldsparSerialize
        /// <summary>
        /// Forwards to the New1 entry point and returns the raw pointer to the new native
        /// serializer. initialBufferLength only sets the starting size.
        /// </summary>
        public static IntPtr FeldsparSerialize_New(int initialBufferLength) { return FeldsparSerialize_New1(initialBufferLength); }
        /// <summary>
        /// Forwards to the native Delete. The handle goes by reference, so the native side may
        /// change it, and the object should not be used afterwards.
        /// </summary>
        public static bool FeldsparSerialize_Dispose(FeldsparSerialize obj) { return FeldsparSerialize_Delete(ref obj.Handle); }

        /// <summary>
        /// Reads the length first, then the native buffer pointer, and copies exactly that many
        /// bytes into a new managed array. The result therefore no longer depends on the native
        /// buffer. For example, a length of 128 yields a 128-byte array.
        /// </summary>
        public static byte[] FeldsparSerialize_GetBuffer(FeldsparSerialize obj)
        {
            // Passing obj resolves to the wrapper overload below. The next call passes ref
            // obj.Handle, which resolves to the native overload.
            int bufLen = FeldsparSerialize_GetBufferLen(obj);
            byte[] buf = new byte[bufLen];
            IntPtr ret = FeldsparSerialize_GetBuffer(ref obj.Handle);
            Marshal.Copy(ret, buf, 0, bufLen);
            return buf;
        }
        public static int FeldsparSerialize_GetBufferLen(FeldsparSerialize obj) { return FeldsparSerialize_GetBufferLen(ref obj.Handle); }
        public static bool FeldsparSerialize_GetOk(FeldsparSerialize obj) { return FeldsparSerialize_GetOk(ref obj.Handle); }
        #endregion
        #region FeldsparDeserialize
        /// <summary>
        /// Forwards to New1 with the buffer and an explicit length. bufferLen must not exceed
        /// buffer.Length, and a smaller value hands over only the leading part of the array.
        /// </summary>
        public static IntPtr FeldsparDeserialize_New(byte[] buffer, int bufferLen) { return FeldsparDeserialize_New1(buffer, bufferLen); }
        public static bool FeldsparDeserialize_setBufferShouldBeCompletelyRead(FeldsparDeserialize obj) { return FeldsparDeserialize_setBufferShouldBeCompletelyRead(ref obj.Handle); }
        #endregion
        #region FeldsparDriver
        /// <summary>
        /// Takes the driver and a setup that has been deserialized, and returns the native success
        /// flag.
        /// </summary>
        public static bool FeldsparDriver_CompleteDeserialization(FeldsparDriver driver, FeldsparSetup obj) { return FeldsparDriver_CompleteDeserialization(ref driver.Handle, ref obj.Handle); }
        /// <summary>
        /// Builds a native driver from the hardware-access object and an initial configuration, and
        /// returns its raw pointer for a managed handle.
        /// </summary>
        public static IntPtr FeldsparDriver_new(FeldsparDriverHwAccess hwAccess, FeldsparConfig initialConfiguration) { return FeldsparDriver_new(ref hwAccess.Handle, ref initialConfiguration.Handle); }
        #endregion
        #region FeldsparConfig
        /// <summary>
        /// Both mark-0 reset flags pass straight through to the configuration.
        /// </summary>
        public static void FeldsparConfig_setMarkUse(FeldsparConfig obj, bool instantaneousResetOnMark0, bool triggerArmResetOnMark0) { FeldsparConfig_setMarkUse(ref obj.Handle, instantaneousResetOnMark0, triggerArmResetOnMark0); }
        #endregion
    }
}
