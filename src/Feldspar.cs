/*
 * Defines the shared vocabulary for the Feldspar hardware layer. Enums index registers, channels
 * and status bits and name the modulation, filter, noise, burst and clock-related choices,
 * alongside a few fixed size limits and interop-layout structs. Most enums use implicit values
 * counting up from 0, so member order sets the numbers and inserting a member shifts every later
 * value. Many end with a COUNT or MAX member whose value equals the number of members before it,
 * for sizing arrays or bounding loops.
 */
using System;
using System.Runtime.InteropServices;

namespace Agilent.SignalSolution.Platform.Hardware.Feldspar
{
    /// <summary>
    /// Values run 0 to 75, with FRI_MAX_FELDSPAR_REGS equal to 76. The channel A block runs
    /// FRI_MODEA through FRI_DCI2A, which is 7 to 29. The channel B block runs FRI_MODEB through
    /// FRI_DCI2B, which is 30 to 52. Each block holds 23 members in the same order as
    /// FeldsparChannelRegister. So, for example, FRI_MODEB + (int)FCR_PN gives 30 + 9 = 39, which
    /// is FRI_PNB.
    /// </summary>
    public enum FeldsparRegisterIndex
    {
        FRI_GATEA,
        FRI_GATEB,
        FRI_FILT1,
        FRI_FILT2,
        FRI_FMODE1,
        FRI_FMODE2,
        FRI_OFDM,
        FRI_MODEA,
        FRI_MF1A,
        FRI_FF1A,
        FRI_CF1A,
        FRI_DF1A,
        FRI_MF2A,
        FRI_FF2A,
        FRI_CF2A,
        FRI_DF2A,
        FRI_PNA,
        FRI_MTA,
        FRI_FTA,
        FRI_CTA,
        FRI_RTA,
        FRI_DTA,
        FRI_SQA,
        FRI_SIA,
        FRI_MAG0A,
        FRI_MAG1A,
        FRI_DCQ1A,
        FRI_DCI1A,
        FRI_DCQ2A,
        FRI_DCI2A,
        FRI_MODEB,
        FRI_MF1B,
        FRI_FF1B,
        FRI_CF1B,
        FRI_DF1B,
        FRI_MF2B,
        FRI_FF2B,
        FRI_CF2B,
        FRI_DF2B,
        FRI_PNB,
        FRI_MTB,
        FRI_FTB,
        FRI_CTB,
        FRI_RTB,
        FRI_DTB,
        FRI_SQB,
        FRI_SIB,
        FRI_MAG0B,
        FRI_MAG1B,
        FRI_DCQ1B,
        FRI_DCI1B,
        FRI_DCQ2B,
        FRI_DCI2B,
        FRI_MTC,
        FRI_FTC,
        FRI_CTC,
        FRI_RTC,
        FRI_DTC,
        FRI_CLOCK,
        FRI_NOISE,
        FRI_SEED,
        FRI_MARK0,
        FRI_MARK1,
        FRI_TRIG,
        FRI_CORE_PLL,
        FRI_LVDS_PLL,
        FRI_DEFAULTS,
        FRI_USER_CLOCK_MUL,
        FRI_USER_CLOCK_DIV,
        FRI_USER_CLOCK_SELECT,
        FRI_CONFIG,
        FRI_STATUS,
        FRI_ARBSQ,
        FRI_ARBSI,
        FRI_ARB_Q_FLUSH,
        FRI_ARB_I_FLUSH,
        FRI_MAX_FELDSPAR_REGS
    }

    /// <summary>
    /// Per-channel register offsets from FCR_MODE (0) to FCR_DCI2 (22). They match the A and B
    /// blocks of FeldsparRegisterIndex only while both enums keep the same order.
    /// </summary>
    public enum FeldsparChannelRegister
    {
        FCR_MODE,
        FCR_MF1,
        FCR_FF1,
        FCR_CF1,
        FCR_DF1,
        FCR_MF2,
        FCR_FF2,
        FCR_CF2,
        FCR_DF2,
        FCR_PN,
        FCR_MT,
        FCR_FT,
        FCR_CT,
        FCR_RT,
        FCR_DT,
        FCR_SQ,
        FCR_SI,
        FCR_MAG0,
        FCR_MAG1,
        FCR_DCQ1,
        FCR_DCI1,
        FCR_DCQ2,
        FCR_DCI2,
        /// <summary>
        /// Equals 23, the stride between the A and B register blocks.
        /// </summary>
        FCR_NUM_CHANNEL_REGISTERS
    }

    public enum ModType
    {
        MODTYPE_NONE,
        MODTYPE_BPSK,
        MODTYPE_QPSK,
        MODTYPE_IS95QPSK,
        MODTYPE_GRAYQPSK,
        MODTYPE_OQPSK,
        MODTYPE_IS95OQPSK,
        MODTYPE_P4DQPSK,
        MODTYPE_PSK8,
        MODTYPE_PSK16,
        MODTYPE_D8PSK,
        MODTYPE_MSK,
        MODTYPE_GSM_MSK,
        MODTYPE_FSK2,
        MODTYPE_FSK4,
        MODTYPE_FSK8,
        MODTYPE_FSK16,
        MODTYPE_C4FM,
        MODTYPE_QAM4,
        MODTYPE_QAM16,
        MODTYPE_QAM32,
        MODTYPE_QAM64,
        MODTYPE_QAM128,
        MODTYPE_QAM256,
        MODTYPE_USER_IQ,
        MODTYPE_USER_FSK,
        MODTYPE_EDGE,
        MODTYPE_SYMBOL,
        MODTYPE_SYMBOL_OFFSET_Q,
        MODTYPE_ASK,
        MODTYPE_UQPSK,
        /// <summary>
        /// Equals 31, the number of modulation types above it.
        /// </summary>
        MODTYPE_COUNT
    }
    public enum PmodFilter
    {
        FILTER_NONE,
        FILTER_IMPULSE,
        FILTER_ROOT_NYQUIST,
        FILTER_NYQUIST,
        FILTER_GAUSSIAN,
        FILTER_IS95,
        FILTER_IS95_EQ,
        FILTER_IS95_MOD,
        FILTER_IS95_MOD_EQ,
        FILTER_USER,
        FILTER_WCDMA,
        FILTER_RECTANGLE,
        FILTER_EDGE,
        FILTER_EDGE_WIDE,
        FILTER_EDGE_HSR,
        FILTER_APCO25_C4FM,
        FILTER_UN34_GSM_GAUSSIAN,
        FILTER_SINC,
        FILTER_FREQUENCY_EIGHTY_PERCENT_NYQUIST,
        FILTER_FREQUENCY_ANTIALIAS,
        /// <summary>
        /// Equals 20, the number of filter kinds above it.
        /// </summary>
        FILTER_COUNT
    }
    public enum CrestFactor
    {
        CF_18_91DB,
        CF_17_66DB,
        CF_15_89DB,
        CF_12_88DB,
        /// <summary>
        /// Equals 4, the number of crest factor choices above it.
        /// </summary>
        CF_COUNT
    }
    public enum NoiseType
    {
        NOISETYPE_OFF,
        NOISETYPE_RELATIVE,
        NOISETYPE_STANDALONE
    }
    public enum NoiseReferenceMode
    {
        NRM_DYNAMIC,
        NRM_CARRIER_ADJUSTABLE,
        NRM_NOISE_ADJUSTABLE,
        NRM_CARRIER_AND_NOISE_ADJUSTABLE,
    }

    public enum FeldsparChannelType
    {
        FELDSPAR_CHANNEL_A,
        FELDSPAR_CHANNEL_B,
        /// <summary>
        /// Equals 2. The wrapper methods take a value of this enum to pick per-channel data.
        /// </summary>
        FELDSPAR_CHANNEL_COUNT
    }
    public enum FilterWindow
    {
        FILTERWINDOW_NONE,
        FILTERWINDOW_HAMMING,
        FILTERWINDOW_HANN,
        FILTERWINDOW_KAISER,
        FILTERWINDOW_COUNT
    }
    public enum FilterFactor
    {
        FILTERFACTOR_ALPHA,
        FILTERFACTOR_BBT,
        /// <summary>
        /// FILTERFACTOR_COUNT is 2. FILTERFACTOR_NONE comes after it, with value 3, so it stays
        /// outside the counted range.
        /// </summary>
        FILTERFACTOR_COUNT,
        FILTERFACTOR_NONE
    };
    public enum FilterStageType
    {
        FilterStageType_REAL,
        FilterStageType_COMPLEX,
        FilterStageType_DUAL_REAL,
        FilterStageType_GENERAL
    };
    public enum FilterSliceType
    {
        FilterSliceType_WHOLE,
        FilterSliceType_I_ONLY,
        FilterSliceType_Q_ONLY,
        FilterSliceType_NEG_Q_ONLY,
        FilterSliceType_Q_ON_I_ONLY,
        FilterSliceType_I_ON_Q_ONLY
    };

    public struct IQ_Voltage_Map
    {
        private double m_i;
        private double m_q;
    }
    public enum SignalMixingType
    { 
        SMT_INDEPENDENT,
        SMT_SUMMED
    };
    public static class Constants
    {
        /// <summary>
        /// Compile-time limits for signal filters, input and output taps, input filter symbols and
        /// internal oversampling ratio.
        /// </summary>
        public const int MAX_FELDSPAR_SIGNAL_FILTERS = 2;
        public const int MAX_FELDSPAR_INPUT_FILTER_TAPS = 1024;
        public const int MAX_FELDSPAR_OUTPUT_FILTER_TAPS = 256;
        public const int MAX_FELDSPAR_INPUT_FILTER_SYMBOLS = 64;
        public const int MAX_FELDSPAR_INTERNAL_FILTER_OSR = 16;
    }
    public enum BpsPerspective
    {
        BPS_USER,
        BPS_DATAGEN,
        BPS_BASEBAND
    }
    public struct FirPointerArray
    {
        /// <summary>
        /// ByValArray with SizeConst 4 marshals the field as an inline block of exactly four FIR
        /// elements, not as a pointer to an array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
	    public FIR[] FIRs;
    }
    public enum BurstShapeProfile
    {
        BURST_SHAPE_OFF,
        BURST_SHAPE_USER,
        BURST_SHAPE_SINE
    }
    public enum AdditiveNoiseChannel
    {
        ANC_BOTH,
        ANC_CARRIER,
        ANC_NOISE
    }
    public enum HwSetupUseModel
    {
        UM_FULL,
        UM_MINIMAL,
        UM_ARBHEADER
    }
    public enum MarkEventTiming
    {
        Action_Immed,
        Action_On_Event
    }
    public enum StatusRegIndex
    {
        FSTATUS_OVERLOAD,
        FSTATUS_P2b,
        FSTATUS_Db,
        FSTATUS_Tb,
        FSTATUS_P1b,
        FSTATUS_P2a,
        FSTATUS_Da,
        FSTATUS_Ta,
        FSTATUS_P1a,
        FSTATUS_Fi_Dib_Dia,
        FSTATUS_Fo_Dob_Doa,
        FSTATUS_U,
        FSTATUS_B_C,
        FSTATUS_J,
        /// <summary>
        /// Equals 14, the number of status indices above it.
        /// </summary>
        MAX_FELDSPAR_STATUS
    }
    /// <summary>
    /// Bit flags, although the enum has no [Flags] attribute. PHASE_IS_ACCUMULATING_MASK (6) is
    /// FREQ_OFFSET_ACTIVE | NOISE_ACTIVE, which is 2 | 4. PHASE_ANY_ACCUM_MASK (7) adds
    /// PHASE_HAS_ACCUM (1). RESET_REQUIRED (8) and SIGNAL_OFF (16) sit outside both masks. So, for
    /// example, a state of 8 | 2 ANDed with 7 leaves 2.
    /// </summary>
    public enum PhaseAccumulationState
    {
        PHASE_NOT_ACCUM = 0,
        PHASE_HAS_ACCUM = 1,
        PHASE_FREQ_OFFSET_ACTIVE = 2,
        PHASE_NOISE_ACTIVE = 4,
        PHASE_RESET_REQUIRED = 8,
        PHASE_SIGNAL_OFF = 16,
        PHASE_IS_ACCUMULATING_MASK = 6,
        PHASE_ANY_ACCUM_MASK = 7
    }
    public enum ChannelOptimizeType
    {
	    IN_CHANNEL,
	    OUT_OF_CHANNEL
    }
}
