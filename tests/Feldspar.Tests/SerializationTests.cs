/*
 * Round-trips configuration and setup objects through the native serializer and deserializer, and
 * checks that a failed read reaches the driver's error callback. Serialize wraps a serializer's
 * whole lifetime: it runs the given write, requires both the write's result and the serializer's
 * ok flag, and returns the buffer before disposing. Reader makes a deserializer that is set to
 * require the whole buffer to be read. Tests compare byte arrays, so two objects count as the same
 * when they serialize to identical bytes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Agilent.SignalSolution.Platform.Hardware.Feldspar;
using Xunit;

namespace Feldspar.Tests
{
    /// <summary>
    /// The driver's error callback is global, so every test that registers or triggers it stays in
    /// this class, whose tests xunit runs one at a time.
    /// </summary>
    public class SerializationTests
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void ErrorCallback(string message);

        /// <summary>
        /// Collects the messages onError receives; it is shared by all tests, so the failure test
        /// clears it just before the call it checks.
        /// </summary>
        private static readonly List<string> errors = new List<string>();
        // Kept alive in a static field: native code calls it after the registering call returns.
        private static readonly ErrorCallback onError = message => errors.Add(message);

        private static FeldsparConfig NewConfig(int seed, double antiAliasOffset, bool alwaysUseDefaultOutputFilter,
            bool multiplierIsBefore, bool scaleInput, bool scaleOutput)
        {
            // Every seed-derived field scales with seed, and odd and even seeds flip the booleans
            // and the crest factor. Seeds 1 and 2 therefore differ in each such field; for seed 1
            // the core clock is 1.0e9, the chip clock 2.0e8 and the integer after it 64.
            double coreClock = 1.0e9 * seed, chipClock = 2.0e8 * seed, iqDelay = 1.0e-9 * seed;
            bool odd = seed % 2 == 1;
            return new FeldsparConfig
            {
                Handle = Unmanaged.FeldsparConfig_new(odd, ref coreClock, ref chipClock, 64 * seed, odd, !odd, odd,
                    ref antiAliasOffset, alwaysUseDefaultOutputFilter, 10 + seed, !odd, odd, (uint)(1234 * seed),
                    odd ? CrestFactor.CF_15_89DB : CrestFactor.CF_12_88DB, 14 + seed, 12 + seed, ref iqDelay,
                    multiplierIsBefore, scaleInput, scaleOutput, 30 + seed)
            };
        }

        private static byte[] Serialize(Func<FeldsparSerialize, bool> serialize)
        {
            var serializer = new FeldsparSerialize { Handle = Unmanaged.FeldsparSerialize_New(16) };
            Assert.True(serialize(serializer));
            Assert.True(Unmanaged.FeldsparSerialize_GetOk(serializer));
            // The buffer is read before Dispose, because Dispose zeroes the handle, as the last
            // test checks.
            byte[] bytes = Unmanaged.FeldsparSerialize_GetBuffer(serializer);
            Unmanaged.FeldsparSerialize_Dispose(serializer);
            return bytes;
        }

        private static FeldsparDeserialize Reader(byte[] bytes)
        {
            var reader = new FeldsparDeserialize { Handle = Unmanaged.FeldsparDeserialize_New(bytes, bytes.Length) };
            Assert.True(Unmanaged.FeldsparDeserialize_setBufferShouldBeCompletelyRead(reader));
            return reader;
        }

        [Fact]
        public void ConfigChangedBySettersRoundTripsThroughSerialization()
        {
            // The constructor gets 1.0e6, false, true, false, true; the setters below change these
            // to 2.5e6, true, false, true, false, which are exactly the arguments expected is
            // built with.
            var config = NewConfig(1, 1.0e6, false, true, false, true);
            double offset = 2.5e6;
            Unmanaged.FeldsparConfig_setAntiAliasInputFilterFrequencyOffset(config, ref offset);
            Unmanaged.FeldsparConfig_setUseAutomaticAntiAliasFilter(config, true);
            Unmanaged.FeldsparConfig_setAlwaysUseDefaultOutputFilter(config, true);
            Unmanaged.FeldsparConfig_setChannelAMultiplierIsBeforeFeldspar(config, false);
            Unmanaged.FeldsparConfig_setScaleInputFilterToAvoidWorstCaseOverrange(config, true);
            Unmanaged.FeldsparConfig_setScaleOutputFilterToAvoidWorstCaseOverrange(config, false);
            Unmanaged.FeldsparConfig_setMarkUse(config, true, false);
            byte[] bytes = Serialize(s => Unmanaged.FeldsparConfig_Serialize(config, s));

            // A config given those settings by its constructor holds the same bytes.
            var expected = NewConfig(1, 2.5e6, true, false, true, false);
            // Both configs get these two setter calls, so only the values moved into constructor
            // arguments are being compared.
            Unmanaged.FeldsparConfig_setUseAutomaticAntiAliasFilter(expected, true);
            Unmanaged.FeldsparConfig_setMarkUse(expected, true, false);
            Assert.Equal(bytes, Serialize(s => Unmanaged.FeldsparConfig_Serialize(expected, s)));

            // The target starts from seed 2 and different arguments, so identical bytes after
            // deserializing show that its old values were overwritten.
            var copy = NewConfig(2, 9.0e6, false, false, false, false);
            Assert.True(Unmanaged.FeldsparConfig_Deserialize(copy, Reader(bytes)));
            Assert.Equal(bytes, Serialize(s => Unmanaged.FeldsparConfig_Serialize(copy, s)));
            double readBack = 0;
            Unmanaged.FeldsparConfig_getAntiAliasInputFilterFrequencyOffset(copy, ref readBack);
            Assert.Equal(2.5e6, readBack);
        }

        [Fact]
        public void DeserializedSetupCompletesAgainstADriver()
        {
            // A setup made with UM_MINIMAL is read into one made with UM_FULL, and re-serializing
            // the copy must give the same bytes.
            var setup = new FeldsparSetup { Handle = Unmanaged.FeldsparSetup_new(HwSetupUseModel.UM_MINIMAL) };
            byte[] bytes = Serialize(s => Unmanaged.FeldsparSetup_Serialize(setup, s));
            var copy = new FeldsparSetup { Handle = Unmanaged.FeldsparSetup_new(HwSetupUseModel.UM_FULL) };
            Assert.True(Unmanaged.FeldsparSetup_Deserialize(copy, Reader(bytes)));
            Assert.Equal(bytes, Serialize(s => Unmanaged.FeldsparSetup_Serialize(copy, s)));

            var hwAccess = new FeldsparDriverHwAccess { Handle = Unmanaged.FeldsparDriverHwAccess_new() };
            // The driver is built from a hardware-access object and a fresh config, and the
            // deserialized setup is then completed against it.
            var driver = new FeldsparDriver { Handle = Unmanaged.FeldsparDriver_new(hwAccess, NewConfig(1, 0, false, false, false, false)) };
            Assert.NotEqual(IntPtr.Zero, driver.Handle);
            Assert.True(Unmanaged.FeldsparDriver_CompleteDeserialization(driver, copy));
        }

        [Fact]
        public void SetupBytesReadAsAConfigFailAndReachTheErrorCallback()
        {
            // The error callback is registered and the three file-system hooks are set to zero
            // pointers before the failing read.
            Unmanaged.FeldsparDriverErrorSystem_setOnError(Marshal.GetFunctionPointerForDelegate(onError));
            Unmanaged.FeldsparDriverFileSystem_setOnOpen(IntPtr.Zero);
            Unmanaged.FeldsparDriverFileSystem_setOnWrite(IntPtr.Zero);
            Unmanaged.FeldsparDriverFileSystem_setOnClose(IntPtr.Zero);
            var setup = new FeldsparSetup { Handle = Unmanaged.FeldsparSetup_new(HwSetupUseModel.UM_FULL) };
            byte[] bytes = Serialize(s => Unmanaged.FeldsparSetup_Serialize(setup, s));
            // Cleared after the setup is serialized, so only messages from the mismatched read
            // below are counted.
            errors.Clear();

            // Setup bytes fed to a config deserializer are expected to fail, and at least one
            // non-empty message must arrive through onError.
            Assert.False(Unmanaged.FeldsparConfig_Deserialize(NewConfig(1, 0, false, false, false, false), Reader(bytes)));
            Assert.Contains(errors, message => message.Length > 0);
        }

        [Fact]
        public void EmptySerializerGivesAnEmptyBufferAndDisposeZeroesTheHandle()
        {
            // With argument 0 and nothing written, GetBuffer must return an empty array rather
            // than null, and Dispose must return true and zero the handle.
            var serializer = new FeldsparSerialize { Handle = Unmanaged.FeldsparSerialize_New(0) };

            Assert.Empty(Unmanaged.FeldsparSerialize_GetBuffer(serializer));
            Assert.True(Unmanaged.FeldsparSerialize_Dispose(serializer));
            Assert.Equal(IntPtr.Zero, serializer.Handle);
        }
    }
}
