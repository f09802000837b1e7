/*
 * Exercises native calls that need no prior object, plus a list of constructors. The first test
 * checks static queries: the filter factor each filter type maps to, bits per symbol and constant
 * amplitude per modulation type, a bypass flag held in a mode word, and the largest deviation read
 * from a text file. The second test calls twenty constructors and expects each to return a
 * non-null handle that differs from all the others.
 */
using System;
using System.IO;
using System.Linq;
using Agilent.SignalSolution.Platform.Hardware.Feldspar;
using Xunit;

namespace Feldspar.Tests
{
    public class QueriesAndConstructorsTests
    {
        [Fact]
        public void FilterAndModulationQueriesAnswerByType()
        {
            Assert.Equal(FilterFactor.FILTERFACTOR_ALPHA, Unmanaged.FIR_getFilterFactor(PmodFilter.FILTER_ROOT_NYQUIST));
            Assert.Equal(FilterFactor.FILTERFACTOR_BBT, Unmanaged.FIR_getFilterFactor(PmodFilter.FILTER_GAUSSIAN));
            Assert.Equal(FilterFactor.FILTERFACTOR_NONE, Unmanaged.FIR_getFilterFactor(PmodFilter.FILTER_RECTANGLE));

            Assert.Equal(2, Unmanaged.Modulation_getBitsPerSymbol_static(ModType.MODTYPE_QPSK, BpsPerspective.BPS_USER));
            Assert.Equal(6, Unmanaged.Modulation_getBitsPerSymbol_static(ModType.MODTYPE_QAM64, BpsPerspective.BPS_BASEBAND));
            Assert.True(Unmanaged.Modulation_getIsConstantAmplitude_static(ModType.MODTYPE_FSK4));
            Assert.False(Unmanaged.Modulation_getIsConstantAmplitude_static(ModType.MODTYPE_QAM16));

            // setBypass takes the mode word by reference and returns true. Starting from this
            // word, the bypass reads false before the call and true after it, so the call rewrites
            // the caller's variable.
            uint filterMode = 0x10;
            Assert.False(Unmanaged.FeldsparFilter_getBypass(filterMode));
            Assert.True(Unmanaged.FeldsparFilter_setBypass(ref filterMode));
            Assert.True(Unmanaged.FeldsparFilter_getBypass(filterMode));

            Assert.Equal(16, Unmanaged.Modulation_MAX_NUM_FSK_DEV());
            string modFilename = Path.GetTempFileName();
            File.WriteAllText(modFilename, "-3000 1000 2500");
            double maxDeviation = 0;
            // The file holds -3000, 1000 and 2500, and the expected maximum is 3000, so the
            // largest magnitude counts, not the largest signed value; the file is deleted before
            // the assert, so a failure leaves no temp file behind.
            Unmanaged.Modulation_getMaxUserFskDev(modFilename, ref maxDeviation);
            File.Delete(modFilename);
            Assert.Equal(3000.0, maxDeviation);
        }

        [Fact]
        public void EachConstructorReturnsADistinctHandle()
        {
            double a = 0.35, b = 2.0, c = 0.5, d = 1.0;
            double[] coefficients = { 0.25, 0.5, 0.25 };
            IntPtr[] handles =
            {
                Unmanaged.BasebandModSpec_new(SignalMixingType.SMT_SUMMED, true, false),
                Unmanaged.FIR_new(coefficients, 3, 2, FilterStageType.FilterStageType_REAL, ChannelOptimizeType.IN_CHANNEL, true),
                Unmanaged.FIRSpec_new(),
                Unmanaged.FIRSpec_new1(PmodFilter.FILTER_ROOT_NYQUIST, ref a, ChannelOptimizeType.OUT_OF_CHANNEL),
                Unmanaged.FIRSpec_new2(PmodFilter.FILTER_SINC, ref b, ref c),
                Unmanaged.FIRSpec_new3(coefficients, 3, 2, FilterStageType.FilterStageType_COMPLEX, ChannelOptimizeType.IN_CHANNEL, false),
                Unmanaged.UserFIRSpec_new(),
                Unmanaged.UserFIRSpec_new1(coefficients, 3, 4, FilterStageType.FilterStageType_REAL, true),
                Unmanaged.FIRGenSpec_new(),
                Unmanaged.FIRGenSpec_new1(4, 64, 128, 16, 32, ref b, true, false, ref c),
                Unmanaged.FilterStage_new(),
                Unmanaged.Modulation_new(ModType.MODTYPE_MSK, ref a, ref b, ref c, ref d),
                Unmanaged.Modulation_new_FSK(new[] { -1000.0, 1000.0 }, 2, true, new short[] { 1, 0 }, 2),
                Unmanaged.Modulation_new_IQ(new[] { 1.0, -1.0 }, new[] { 0.0, 0.0 }, 2, false, null, 0, false),
                Unmanaged.Modulation_new_IQVMap(new IQ_Voltage_Map[4], 4, false, null, 0, true),
                Unmanaged.Adjustments_new(),
                Unmanaged.SignalSpec_new(),
                Unmanaged.BurstSpec_new(),
                Unmanaged.BurstSpec_new1(BurstShapeProfile.BURST_SHAPE_USER, 8, 1, 8, 2, new[] { 0.0, 1.0 }, 2, new[] { 1.0, 0.0 }, 2),
                Unmanaged.FeldsparCoeffsRef_new(new uint[] { 1, 2, 3 }, 3),
            };

            // A zero handle fails the first check. Distinct count equal to the array length means
            // no two constructors returned the same handle.
            Assert.DoesNotContain(IntPtr.Zero, handles);
            Assert.Equal(handles.Length, handles.Distinct().Count());
        }
    }
}
