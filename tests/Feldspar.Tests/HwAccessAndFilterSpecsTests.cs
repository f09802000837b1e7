/*
 * Checks two native objects through the Unmanaged calls. The first test builds a hardware-access
 * object from seven function pointers. It expects the getters to return the pointers given to the
 * constructor and the setters to replace them. The second test builds filter-spec collections from
 * FeldsparFilterSpec handles and walks one through filter generation and per-channel overrange
 * scaling. It then checks equality against a second collection, the collapsing of identical specs,
 * and clearing and deletion.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Agilent.SignalSolution.Platform.Hardware.Feldspar;
using Xunit;

namespace Feldspar.Tests
{
    public class HwAccessAndFilterSpecsTests
    {
        private delegate void Hook();

        // Seven distinct delegates, kept alive in a static field while the driver holds their pointers.
        private static readonly Hook[] hooks = Enumerable.Range(0, 7).Select(i => new Hook(() => GC.KeepAlive(i))).ToArray();

        [Fact]
        public void HooksReadBackAsGivenAndASetReplacesOne()
        {
            // One pointer per hook, so p[0] to p[6] are distinct values and each getter check can
            // tell which slot it read.
            IntPtr[] p = hooks.Select(Marshal.GetFunctionPointerForDelegate).ToArray();
            // The seven pointers go to the constructor in order. The test expects p[3] to p[6]
            // back from the read, status-shadow-register, match-bits and block-write getters
            // respectively.
            var hwAccess = new FeldsparDriverHwAccess { Handle = Unmanaged.FeldsparDriverHwAccess_new1(p[0], p[1], p[2], p[3], p[4], p[5], p[6]) };

            Assert.Equal(p[3], Unmanaged.FeldsparDriverHwAccess_getRead(hwAccess));
            Assert.Equal(p[4], Unmanaged.FeldsparDriverHwAccess_getReadStatusShadowReg(hwAccess));
            Assert.Equal(p[5], Unmanaged.FeldsparDriverHwAccess_getReadMatchBits(hwAccess));
            Assert.Equal(p[6], Unmanaged.FeldsparDriverHwAccess_getWriteBlockToSingleReg(hwAccess));

            // Each checked setter gets a pointer other than the one its slot held: the read slot
            // moves from p[3] to p[0]. The reads below therefore show a replacement, not the
            // constructor's value. setWrite has no matching getter here, so its effect is not
            // checked.
            Unmanaged.FeldsparDriverHwAccess_setWrite(hwAccess, p[0]);
            Unmanaged.FeldsparDriverHwAccess_setRead(hwAccess, p[0]);
            Unmanaged.FeldsparDriverHwAccess_setReadStatusShadowReg(hwAccess, p[1]);
            Unmanaged.FeldsparDriverHwAccess_setReadMatchBits(hwAccess, p[2]);
            Unmanaged.FeldsparDriverHwAccess_setWriteBlockToSingleReg(hwAccess, p[3]);
            Assert.Equal(p[0], Unmanaged.FeldsparDriverHwAccess_getRead(hwAccess));
            Assert.Equal(p[1], Unmanaged.FeldsparDriverHwAccess_getReadStatusShadowReg(hwAccess));
            Assert.Equal(p[2], Unmanaged.FeldsparDriverHwAccess_getReadMatchBits(hwAccess));
            Assert.Equal(p[3], Unmanaged.FeldsparDriverHwAccess_getWriteBlockToSingleReg(hwAccess));
        }

        private static FeldsparFilterSpec NewSpec(double seed)
        {
            // Each of the seven doubles is seed plus a fixed step from 0 to 6. Specs from
            // different seeds therefore differ in every field, while specs from the same seed
            // match field for field, which the collapse check below relies on.
            double delay = seed, delayOffset = seed + 1, impairmentSkew = seed + 2, correctionSkew = seed + 3,
                gainBalance = seed + 4, quadratureAngle = seed + 5, iqPhase = seed + 6;
            return new FeldsparFilterSpec
            {
                Handle = Unmanaged.FeldsparFilterSpec_new(true, false, ref delay, ref delayOffset, ref impairmentSkew,
                    ref correctionSkew, ref gainBalance, ref quadratureAngle, ref iqPhase)
            };
        }

        private static FeldsparFilterSpecs NewSpecs(params FeldsparFilterSpec[] specs)
        {
            // The struct array crosses as an array of handles together with its length, so an
            // empty params list passes a count of 0.
            return new FeldsparFilterSpecs { Handle = Unmanaged.FeldsparFilterSpecs_new(specs, specs.Length) };
        }

        [Fact]
        public void FilterSpecsGenerateScaleCompareCollapseAndClear()
        {
            const FeldsparChannelType A = FeldsparChannelType.FELDSPAR_CHANNEL_A, B = FeldsparChannelType.FELDSPAR_CHANNEL_B;
            FeldsparFilterSpec first = NewSpec(1), second = NewSpec(10);
            FeldsparFilterSpecs specs = NewSpecs(first, second);
            Assert.Equal(2, Unmanaged.FeldsparFilterSpecs_getNumSpecs(specs));
            // Before generate, the test expects a filter that will be generated but has not been,
            // and a null FIR spec for channel A.
            Assert.True(Unmanaged.FeldsparFilterSpecs_willGenerateFilter(specs));
            Assert.False(Unmanaged.FeldsparFilterSpecs_haveGeneratedFilter(specs));
            Assert.Equal(IntPtr.Zero, Unmanaged.FeldsparFilterSpecs_getFirSpecForChannel(specs, A));

            Unmanaged.FeldsparFilterSpecs_setNumTaps(specs, 64);
            // After setNumTaps(64) and generate, the test expects a generated filter that kept 64
            // taps and separate, non-null FIR specs for channels A and B.
            Unmanaged.FeldsparFilterSpecs_generate(specs, 128, 96, 16, 32, true);
            Assert.True(Unmanaged.FeldsparFilterSpecs_haveGeneratedFilter(specs));
            Assert.Equal(64, Unmanaged.FeldsparFilterSpecs_getNumTaps(specs));
            IntPtr firA = Unmanaged.FeldsparFilterSpecs_getFirSpecForChannel(specs, A);
            Assert.NotEqual(IntPtr.Zero, firA);
            Assert.NotEqual(firA, Unmanaged.FeldsparFilterSpecs_getFirSpecForChannel(specs, B));

            // Magnitude and phase are set per channel. getOverrangeScales then fills two
            // caller-allocated arrays of length two in A-then-B order, as the expected {0.5, 0.25}
            // and {0.125, -0.375} show.
            Unmanaged.FeldsparFilterSpecs_setOverrangeScale(specs, A, 0.5, 0.125);
            Unmanaged.FeldsparFilterSpecs_setOverrangeScale(specs, B, 0.25, -0.375);
            Assert.Equal(0.5, Unmanaged.FeldsparFilterSpecs_getOverrangeScaleMagnitude(specs, A));
            Assert.Equal(0.25, Unmanaged.FeldsparFilterSpecs_getOverrangeScaleMagnitude(specs, B));
            Assert.Equal(-0.375, Unmanaged.FeldsparFilterSpecs_getOverrangeScalePhase(specs, B));
            double[] magnitude = new double[2], phase = new double[2];
            Unmanaged.FeldsparFilterSpecs_getOverrangeScales(specs, magnitude, phase);
            Assert.Equal(new[] { 0.5, 0.25 }, magnitude);
            Assert.Equal(new[] { 0.125, -0.375 }, phase);

            FeldsparFilterSpecs other = NewSpecs(first, second);
            // A collection built from the same two specs is not yet equal. Once it gets the same
            // tap count and scales and its references are turned into copies, the test expects
            // Equal and NotEqual to flip.
            Assert.False(Unmanaged.FeldsparFilterSpecs_Equal(specs, other));
            Assert.True(Unmanaged.FeldsparFilterSpecs_NotEqual(specs, other));
            Unmanaged.FeldsparFilterSpecs_setNumTaps(other, 64);
            Unmanaged.FeldsparFilterSpecs_setOverrangeScales(other, magnitude, phase);
            Unmanaged.FeldsparFilterSpecs_convertRefsToCopies(other);
            Assert.True(Unmanaged.FeldsparFilterSpecs_Equal(specs, other));
            Assert.False(Unmanaged.FeldsparFilterSpecs_NotEqual(specs, other));

            // other holds specs seeded 1 and 10, so it does not collapse. same pairs two separate
            // native specs that are both seeded 1, so they compare by content, collapse to one
            // spec and return true.
            Assert.False(Unmanaged.FeldsparFilterSpecs_collapseIfAllSame(other));
            FeldsparFilterSpecs same = NewSpecs(first, NewSpec(1));
            Assert.True(Unmanaged.FeldsparFilterSpecs_collapseIfAllSame(same));
            Assert.Equal(1, Unmanaged.FeldsparFilterSpecs_getNumSpecs(same));

            // clearSpecs is checked only for leaving an empty spec list.
            Unmanaged.FeldsparFilterSpecs_clearSpecs(other);
            Assert.Equal(0, Unmanaged.FeldsparFilterSpecs_getNumSpecs(other));
            // clear on the whole collection is expected to drop the generated filter, set taps
            // back to 0 and set the channel A overrange magnitude back to 1.0.
            Unmanaged.FeldsparFilterSpecs_clear(specs);
            Assert.False(Unmanaged.FeldsparFilterSpecs_haveGeneratedFilter(specs));
            Assert.Equal(0, Unmanaged.FeldsparFilterSpecs_getNumTaps(specs));
            Assert.Equal(1.0, Unmanaged.FeldsparFilterSpecs_getOverrangeScaleMagnitude(specs, A));
            Unmanaged.FeldsparFilterSpecs_delete(specs);
            // The test expects delete to zero the managed Handle field too, so later calls with
            // specs would carry a null handle.
            Assert.Equal(IntPtr.Zero, specs.Handle);
        }
    }
}
