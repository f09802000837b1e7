/*
 * Shows the native driver's calling pattern from managed code. It prints the driver version, then
 * builds a configuration through the native constructor and changes its anti-alias offset. It
 * writes that configuration to bytes with a serializer and reads the bytes into a second
 * configuration, whose offset it prints back. Each native object lives behind a Handle field that
 * the Unmanaged calls take.
 */
using System;
using Agilent.SignalSolution.Platform.Hardware.Feldspar;

namespace FeldsparExample
{
    /// <summary>
    /// A caller's use of the library: reads the driver's version, then carries a configuration
    /// through serialization into a second configuration.
    /// </summary>
    public static class Program
    {
        private static FeldsparConfig NewConfig(double antiAliasOffset)
        {
            // The native constructor takes these values by reference, so they must be locals
            // rather than literals; the anti-alias offset reaches it through the method's
            // parameter for the same reason.
            double coreClock = 1.6e9, chipClock = 4.0e8, iqDelayOffset = 0;
            return new FeldsparConfig
            {
                Handle = Unmanaged.FeldsparConfig_new(true, ref coreClock, ref chipClock, 64, true, false, false,
                    ref antiAliasOffset, false, 14, false, false, 1, CrestFactor.CF_15_89DB, 16, 16, ref iqDelayOffset,
                    false, true, true, 32)
            };
        }

        public static void Main()
        {
            Unmanaged.Version(out int major, out int minor, out int date, out int build);
            Console.WriteLine($"Driver version {major}.{minor} ({date}, build {build})");

            FeldsparConfig config = NewConfig(0);
            double offset = 1.25e6;
            Unmanaged.FeldsparConfig_setAntiAliasInputFilterFrequencyOffset(config, ref offset);

            var serializer = new FeldsparSerialize { Handle = Unmanaged.FeldsparSerialize_New(256) };
            Unmanaged.FeldsparConfig_Serialize(config, serializer);
            byte[] bytes = Unmanaged.FeldsparSerialize_GetBuffer(serializer);
            // GetBuffer has to come before Dispose, because Dispose zeroes the serializer's
            // handle, as the serialization tests check.
            Unmanaged.FeldsparSerialize_Dispose(serializer);
            Console.WriteLine($"Serialized config: {bytes.Length} bytes");

            // The copy starts with offset 0, so a printed 1.25e6 can only have come through the
            // bytes.
            FeldsparConfig copy = NewConfig(0);
            var deserializer = new FeldsparDeserialize { Handle = Unmanaged.FeldsparDeserialize_New(bytes, bytes.Length) };
            bool ok = Unmanaged.FeldsparConfig_Deserialize(copy, deserializer);
            double copyOffset = 0;
            Unmanaged.FeldsparConfig_getAntiAliasInputFilterFrequencyOffset(copy, ref copyOffset);
            Console.WriteLine($"Deserialized: {ok}; anti-alias offset {copyOffset} Hz");
        }
    }
}
