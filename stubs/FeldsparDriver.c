/*
 * A stand-in for the native driver FeldsparDriver.dll, which cannot be had here. It exports only
 * the entry points that this library's public calls reach, each under the ordinal name "#N" that
 * its DllImport binds to, and does their work plainly on calloc'd C records; no hardware is
 * touched. The build compiles it into FeldsparDriver.dll beside the assembly (FeldsparDriver.targets).
 */
#include <stdbool.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Exports the function f under the symbol "#n", the name that EntryPoint = "#n" looks up. */
#define EXPORT(n, f) __asm__(".globl \"#" #n "\"\n.set \"#" #n "\", " #f)

#define STANDIN_VERSION_MAJOR 0
#define STANDIN_VERSION_MINOR 1
#define STANDIN_VERSION_DATE 20261213
#define STANDIN_VERSION_BUILD 1

void Version(int *major, int *minor, int *date, int *build)
{
    *major = STANDIN_VERSION_MAJOR;
    *minor = STANDIN_VERSION_MINOR;
    *date = STANDIN_VERSION_DATE;
    *build = STANDIN_VERSION_BUILD;
}
EXPORT(1, Version);

/* The stand-in is no release build. */
bool IsRelease(void)
{
    return false;
}
EXPORT(2, IsRelease);

/* A bool marshalled without [MarshalAs(UnmanagedType.U1)] crosses as a 4-byte int. */
typedef int bool32;

/* The driver's callbacks: onError is called with a short message whenever a call fails. */
static void (*onError)(const char *message);
static void *onOpen, *onWrite, *onClose;

static void report(const char *message)
{
    if (onError)
    {
        onError(message);
    }
}

void FeldsparDriverErrorSystem_setOnError(void (*callback)(const char *)) { onError = callback; }
EXPORT(502, FeldsparDriverErrorSystem_setOnError);
void FeldsparDriverFileSystem_setOnOpen(void *callback) { onOpen = callback; }
EXPORT(503, FeldsparDriverFileSystem_setOnOpen);
void FeldsparDriverFileSystem_setOnWrite(void *callback) { onWrite = callback; }
EXPORT(504, FeldsparDriverFileSystem_setOnWrite);
void FeldsparDriverFileSystem_setOnClose(void *callback) { onClose = callback; }
EXPORT(505, FeldsparDriverFileSystem_setOnClose);

/* ---- Configuration ---- */

/* Every field of a config, in the order that serialization writes them. */
#define CONFIG_FIELDS(F) \
    F(isSourceUseModel) F(feldsparCoreClockRate) F(feldsparChipClockRate) F(fifoThreshold) \
    F(optimizeForEvm) F(useFastUpdateModeForInputFilter) F(useFastUpdateModeForOutputFilter) \
    F(antiAliasInputFilterFrequencyOffset) F(alwaysUseDefaultOutputFilter) F(userClockOutputDacBits) \
    F(randomRoundingOn) F(randomFilters) F(noiseSeed) F(noiseCrestFactor) F(outputBits) \
    F(physicalDacBits) F(iqDelayOffsetValue) F(channelAMultiplierIsBeforeFeldspar) \
    F(scaleInputFilterToAvoidWorstCaseOverrange) F(scaleOutputFilterToAvoidWorstCaseOverrange) \
    F(maxDesiredInputFilterSymbols) F(useAutomaticAntiAliasFilter) F(instantaneousResetOnMark0) \
    F(triggerArmResetOnMark0)

typedef struct Config
{
    bool isSourceUseModel;
    double feldsparCoreClockRate;
    double feldsparChipClockRate;
    int32_t fifoThreshold;
    bool optimizeForEvm;
    bool useFastUpdateModeForInputFilter;
    bool useFastUpdateModeForOutputFilter;
    double antiAliasInputFilterFrequencyOffset;
    bool alwaysUseDefaultOutputFilter;
    int32_t userClockOutputDacBits;
    bool randomRoundingOn;
    bool randomFilters;
    uint32_t noiseSeed;
    int32_t noiseCrestFactor;
    int32_t outputBits;
    int32_t physicalDacBits;
    double iqDelayOffsetValue;
    bool channelAMultiplierIsBeforeFeldspar;
    bool scaleInputFilterToAvoidWorstCaseOverrange;
    bool scaleOutputFilterToAvoidWorstCaseOverrange;
    int32_t maxDesiredInputFilterSymbols;
    bool useAutomaticAntiAliasFilter;
    bool instantaneousResetOnMark0;
    bool triggerArmResetOnMark0;
} Config;

Config *FeldsparConfig_new(bool isSourceUseModel, double *feldsparCoreClockRate, double *feldsparChipClockRate,
    int32_t fifoThreshold, bool optimizeForEvm, bool useFastUpdateModeForInputFilter,
    bool useFastUpdateModeForOutputFilter, double *antiAliasInputFilterFrequencyOffset,
    bool alwaysUseDefaultOutputFilter, int32_t userClockOutputDacBits, bool randomRoundingOn,
    bool randomFilters, uint32_t noiseSeed, int32_t noiseCrestFactor, int32_t outputBits,
    int32_t physicalDacBits, double *iqDelayOffsetValue, bool channelAMultiplierIsBeforeFeldspar,
    bool scaleInputFilterToAvoidWorstCaseOverrange, bool scaleOutputFilterToAvoidWorstCaseOverrange,
    int32_t maxDesiredInputFilterSymbols)
{
    Config *c = calloc(1, sizeof *c);
    *c = (Config){ isSourceUseModel, *feldsparCoreClockRate, *feldsparChipClockRate, fifoThreshold,
        optimizeForEvm, useFastUpdateModeForInputFilter, useFastUpdateModeForOutputFilter,
        *antiAliasInputFilterFrequencyOffset, alwaysUseDefaultOutputFilter, userClockOutputDacBits,
        randomRoundingOn, randomFilters, noiseSeed, noiseCrestFactor, outputBits, physicalDacBits,
        *iqDelayOffsetValue, channelAMultiplierIsBeforeFeldspar, scaleInputFilterToAvoidWorstCaseOverrange,
        scaleOutputFilterToAvoidWorstCaseOverrange, maxDesiredInputFilterSymbols, false, false, false };
    return c;
}
EXPORT(19, FeldsparConfig_new);

void FeldsparConfig_setAntiAliasInputFilterFrequencyOffset(Config **obj, double *v) { (*obj)->antiAliasInputFilterFrequencyOffset = *v; }
EXPORT(57, FeldsparConfig_setAntiAliasInputFilterFrequencyOffset);
void FeldsparConfig_getAntiAliasInputFilterFrequencyOffset(Config **obj, double *v) { *v = (*obj)->antiAliasInputFilterFrequencyOffset; }
EXPORT(58, FeldsparConfig_getAntiAliasInputFilterFrequencyOffset);
void FeldsparConfig_setUseAutomaticAntiAliasFilter(Config **obj, bool v) { (*obj)->useAutomaticAntiAliasFilter = v; }
EXPORT(59, FeldsparConfig_setUseAutomaticAntiAliasFilter);
void FeldsparConfig_setAlwaysUseDefaultOutputFilter(Config **obj, bool v) { (*obj)->alwaysUseDefaultOutputFilter = v; }
EXPORT(61, FeldsparConfig_setAlwaysUseDefaultOutputFilter);
void FeldsparConfig_setChannelAMultiplierIsBeforeFeldspar(Config **obj, bool v) { (*obj)->channelAMultiplierIsBeforeFeldspar = v; }
EXPORT(63, FeldsparConfig_setChannelAMultiplierIsBeforeFeldspar);
void FeldsparConfig_setScaleInputFilterToAvoidWorstCaseOverrange(Config **obj, bool v) { (*obj)->scaleInputFilterToAvoidWorstCaseOverrange = v; }
EXPORT(65, FeldsparConfig_setScaleInputFilterToAvoidWorstCaseOverrange);
void FeldsparConfig_setScaleOutputFilterToAvoidWorstCaseOverrange(Config **obj, bool v) { (*obj)->scaleOutputFilterToAvoidWorstCaseOverrange = v; }
EXPORT(67, FeldsparConfig_setScaleOutputFilterToAvoidWorstCaseOverrange);

void FeldsparConfig_setMarkUse(Config **obj, bool32 instantaneousResetOnMark0, bool32 triggerArmResetOnMark0)
{
    (*obj)->instantaneousResetOnMark0 = instantaneousResetOnMark0;
    (*obj)->triggerArmResetOnMark0 = triggerArmResetOnMark0;
}
EXPORT(580, FeldsparConfig_setMarkUse);

/* ---- Setup, hardware access and driver ---- */

typedef struct Setup
{
    int32_t useModel;
    bool deserialized;
    bool complete;
} Setup;

Setup *FeldsparSetup_new(int32_t useModel)
{
    Setup *s = calloc(1, sizeof *s);
    s->useModel = useModel;
    return s;
}
EXPORT(126, FeldsparSetup_new);

typedef struct HwAccess
{
    void *begin, *end, *write, *read, *readStatusShadowReg, *readMatchBits, *writeBlockToSingleReg;
} HwAccess;

HwAccess *FeldsparDriverHwAccess_new(void) { return calloc(1, sizeof(HwAccess)); }
EXPORT(506, FeldsparDriverHwAccess_new);

HwAccess *FeldsparDriverHwAccess_new1(void *begin, void *end, void *write, void *read, void *readStatusShadowReg,
    void *readMatchBits, void *writeBlockToSingleReg)
{
    HwAccess *h = calloc(1, sizeof *h);
    *h = (HwAccess){ begin, end, write, read, readStatusShadowReg, readMatchBits, writeBlockToSingleReg };
    return h;
}
EXPORT(522, FeldsparDriverHwAccess_new1);

/* No public call makes the driver touch hardware, so the hooks are kept and never called. */
void FeldsparDriverHwAccess_setWrite(HwAccess **obj, void *hook) { (*obj)->write = hook; }
EXPORT(513, FeldsparDriverHwAccess_setWrite);
void *FeldsparDriverHwAccess_getRead(HwAccess **obj) { return (*obj)->read; }
EXPORT(514, FeldsparDriverHwAccess_getRead);
void FeldsparDriverHwAccess_setRead(HwAccess **obj, void *hook) { (*obj)->read = hook; }
EXPORT(515, FeldsparDriverHwAccess_setRead);
void *FeldsparDriverHwAccess_getReadStatusShadowReg(HwAccess **obj) { return (*obj)->readStatusShadowReg; }
EXPORT(516, FeldsparDriverHwAccess_getReadStatusShadowReg);
void FeldsparDriverHwAccess_setReadStatusShadowReg(HwAccess **obj, void *hook) { (*obj)->readStatusShadowReg = hook; }
EXPORT(517, FeldsparDriverHwAccess_setReadStatusShadowReg);
void *FeldsparDriverHwAccess_getReadMatchBits(HwAccess **obj) { return (*obj)->readMatchBits; }
EXPORT(518, FeldsparDriverHwAccess_getReadMatchBits);
void FeldsparDriverHwAccess_setReadMatchBits(HwAccess **obj, void *hook) { (*obj)->readMatchBits = hook; }
EXPORT(519, FeldsparDriverHwAccess_setReadMatchBits);
void *FeldsparDriverHwAccess_getWriteBlockToSingleReg(HwAccess **obj) { return (*obj)->writeBlockToSingleReg; }
EXPORT(520, FeldsparDriverHwAccess_getWriteBlockToSingleReg);
void FeldsparDriverHwAccess_setWriteBlockToSingleReg(HwAccess **obj, void *hook) { (*obj)->writeBlockToSingleReg = hook; }
EXPORT(521, FeldsparDriverHwAccess_setWriteBlockToSingleReg);

typedef struct Driver
{
    HwAccess *hwAccess;
    Config *config;
} Driver;

Driver *FeldsparDriver_new(HwAccess **hwAccess, Config **initialConfiguration)
{
    Driver *d = calloc(1, sizeof *d);
    d->hwAccess = *hwAccess;
    d->config = *initialConfiguration;
    return d;
}
EXPORT(3, FeldsparDriver_new);

/* A setup is complete once a Deserialize has filled it. */
bool FeldsparDriver_CompleteDeserialization(Driver **driver, Setup **setup)
{
    if (!(*setup)->deserialized)
    {
        report("CompleteDeserialization: the setup was not deserialized");
        return false;
    }
    (*setup)->complete = true;
    return true;
}
EXPORT(577, FeldsparDriver_CompleteDeserialization);

/* ---- Serialization ---- */

enum { TAG_CONFIG = 0x47464346, TAG_SETUP = 0x50545553 };

typedef struct Serializer
{
    unsigned char *buffer;
    int32_t length;
    int32_t capacity;
    bool ok;
} Serializer;

typedef struct Deserializer
{
    unsigned char *buffer;
    int32_t length;
    int32_t position;
    bool mustReadAll;
} Deserializer;

Serializer *FeldsparSerialize_New1(int32_t initialBufferLength)
{
    Serializer *s = calloc(1, sizeof *s);
    s->capacity = initialBufferLength > 0 ? initialBufferLength : 1;
    s->buffer = malloc(s->capacity);
    s->ok = true;
    return s;
}
EXPORT(570, FeldsparSerialize_New1);

bool FeldsparSerialize_Delete(Serializer **obj)
{
    free((*obj)->buffer);
    free(*obj);
    *obj = NULL;
    return true;
}
EXPORT(571, FeldsparSerialize_Delete);

unsigned char *FeldsparSerialize_GetBuffer(Serializer **obj) { return (*obj)->buffer; }
EXPORT(572, FeldsparSerialize_GetBuffer);
int32_t FeldsparSerialize_GetBufferLen(Serializer **obj) { return (*obj)->length; }
EXPORT(573, FeldsparSerialize_GetBufferLen);
bool FeldsparSerialize_GetOk(Serializer **obj) { return (*obj)->ok; }
EXPORT(574, FeldsparSerialize_GetOk);

static void put(Serializer *s, const void *data, int32_t size)
{
    while (s->length + size > s->capacity)
    {
        s->capacity *= 2;
        s->buffer = realloc(s->buffer, s->capacity);
    }
    memcpy(s->buffer + s->length, data, size);
    s->length += size;
}

/* Appends the kind's tag; false, with ok cleared and a report, when there is no object. */
static bool putTag(Serializer *s, const void *object, int32_t tag)
{
    if (!object)
    {
        s->ok = false;
        report("Serialize: no object to serialize");
        return false;
    }
    put(s, &tag, sizeof tag);
    return true;
}

Deserializer *FeldsparDeserialize_New1(const unsigned char *buffer, int32_t bufferLen)
{
    Deserializer *d = calloc(1, sizeof *d);
    d->buffer = malloc(bufferLen > 0 ? bufferLen : 1);
    memcpy(d->buffer, buffer, bufferLen);
    d->length = bufferLen;
    return d;
}
EXPORT(575, FeldsparDeserialize_New1);

bool FeldsparDeserialize_setBufferShouldBeCompletelyRead(Deserializer **obj)
{
    (*obj)->mustReadAll = true;
    return true;
}
EXPORT(576, FeldsparDeserialize_setBufferShouldBeCompletelyRead);

static bool get(Deserializer *d, void *data, int32_t size)
{
    if (d->position + size > d->length)
    {
        return false;
    }
    memcpy(data, d->buffer + d->position, size);
    d->position += size;
    return true;
}

static bool getTag(Deserializer *d, int32_t tag)
{
    int32_t read;
    return get(d, &read, sizeof read) && read == tag;
}

/* Reports and returns false when the tag was of another kind, the bytes ran out, or bytes that must
   be read remain. */
static bool endRead(Deserializer *d, bool ok)
{
    if (ok && d->mustReadAll && d->position != d->length)
    {
        ok = false;
    }
    if (!ok)
    {
        report("Deserialize: the buffer does not hold an object of this kind");
    }
    return ok;
}

#define PUT_FIELD(f) put(*ser, &c->f, sizeof c->f);
#define GET_FIELD(f) ok = ok && get(*des, &read.f, sizeof read.f);

bool FeldsparConfig_Serialize(Config **obj, Serializer **ser)
{
    Config *c = *obj;
    if (!putTag(*ser, c, TAG_CONFIG))
    {
        return false;
    }
    CONFIG_FIELDS(PUT_FIELD)
    return true;
}
EXPORT(560, FeldsparConfig_Serialize);

bool FeldsparConfig_Deserialize(Config **obj, Deserializer **des)
{
    Config read;
    bool ok = getTag(*des, TAG_CONFIG);
    CONFIG_FIELDS(GET_FIELD)
    if (!endRead(*des, ok))
    {
        return false;
    }
    **obj = read;
    return true;
}
EXPORT(561, FeldsparConfig_Deserialize);

bool FeldsparSetup_Serialize(Setup **obj, Serializer **ser)
{
    Setup *c = *obj;
    if (!putTag(*ser, c, TAG_SETUP))
    {
        return false;
    }
    PUT_FIELD(useModel)
    return true;
}
EXPORT(562, FeldsparSetup_Serialize);

bool FeldsparSetup_Deserialize(Setup **obj, Deserializer **des)
{
    Setup read;
    bool ok = getTag(*des, TAG_SETUP);
    GET_FIELD(useModel)
    if (!endRead(*des, ok))
    {
        return false;
    }
    (*obj)->useModel = read.useModel;
    (*obj)->deserialized = true;
    return true;
}
EXPORT(563, FeldsparSetup_Deserialize);

/* ---- Filter specs ---- */

enum { CHANNEL_A, CHANNEL_B, CHANNEL_COUNT };

/* The nine constructor values of a FeldsparFilterSpec; the doubles in constructor order. */
typedef struct FilterSpec
{
    bool isInput;
    bool invertPhasePolarity;
    double values[7];
} FilterSpec;

FilterSpec *FeldsparFilterSpec_new(bool isInput, bool invertPhasePolarity, double *iqTimeDelay,
    double *iqTimeDelayOffsetValue, double *impairmentIqTimingSkew, double *correctionIqTimingSkew,
    double *iqGainBalanceDb, double *quadratureAngleAdjustment, double *iqPhase)
{
    FilterSpec *f = calloc(1, sizeof *f);
    *f = (FilterSpec){ isInput, invertPhasePolarity, { *iqTimeDelay, *iqTimeDelayOffsetValue,
        *impairmentIqTimingSkew, *correctionIqTimingSkew, *iqGainBalanceDb, *quadratureAngleAdjustment, *iqPhase } };
    return f;
}
EXPORT(263, FeldsparFilterSpec_new);

static bool sameSpec(const FilterSpec *a, const FilterSpec *b)
{
    return a->isInput == b->isInput && a->invertPhasePolarity == b->invertPhasePolarity
        && memcmp(a->values, b->values, sizeof a->values) == 0;
}

/* The FIRSpec that generate makes for a channel from its spec. */
typedef struct GeneratedFirSpec
{
    FilterSpec spec;
    int32_t numTaps;
} GeneratedFirSpec;

static GeneratedFirSpec *newGeneratedFirSpec(const FilterSpec *spec, int32_t numTaps)
{
    GeneratedFirSpec *g = malloc(sizeof *g);
    *g = (GeneratedFirSpec){ *spec, numTaps };
    return g;
}

typedef struct FilterSpecs
{
    FilterSpec **specs;
    int32_t numSpecs;
    bool ownsSpecs; /* false while the specs are references to the caller's */
    int32_t numTaps;
    GeneratedFirSpec *firSpecs[CHANNEL_COUNT]; /* set while a generated filter stands */
    double scaleMagnitude[CHANNEL_COUNT];
    double scalePhase[CHANNEL_COUNT];
} FilterSpecs;

static void resetScales(FilterSpecs *s)
{
    for (int channel = 0; channel < CHANNEL_COUNT; channel++)
    {
        s->scaleMagnitude[channel] = 1;
        s->scalePhase[channel] = 0;
    }
}

FilterSpecs *FeldsparFilterSpecs_new(FilterSpec **specs, int32_t numSpecs)
{
    FilterSpecs *s = calloc(1, sizeof *s);
    s->specs = calloc(numSpecs > 0 ? numSpecs : 1, sizeof *s->specs);
    memcpy(s->specs, specs, numSpecs * sizeof *specs);
    s->numSpecs = numSpecs;
    resetScales(s);
    return s;
}
EXPORT(525, FeldsparFilterSpecs_new);

/* Keeps the first count specs and frees the private copies of the rest. */
static void keepSpecs(FilterSpecs *s, int32_t count)
{
    for (int32_t i = count; s->ownsSpecs && i < s->numSpecs; i++)
    {
        free(s->specs[i]);
    }
    s->numSpecs = count;
}

static void dropGenerated(FilterSpecs *s)
{
    if (s->firSpecs[CHANNEL_B] != s->firSpecs[CHANNEL_A])
    {
        free(s->firSpecs[CHANNEL_B]);
    }
    free(s->firSpecs[CHANNEL_A]);
    s->firSpecs[CHANNEL_A] = s->firSpecs[CHANNEL_B] = NULL;
}

void FeldsparFilterSpecs_delete(FilterSpecs **obj)
{
    keepSpecs(*obj, 0);
    dropGenerated(*obj);
    free((*obj)->specs);
    free(*obj);
    *obj = NULL;
}
EXPORT(526, FeldsparFilterSpecs_delete);

bool FeldsparFilterSpecs_willGenerateFilter(FilterSpecs **obj) { return (*obj)->numSpecs > 0; }
EXPORT(527, FeldsparFilterSpecs_willGenerateFilter);
bool FeldsparFilterSpecs_haveGeneratedFilter(FilterSpecs **obj) { return (*obj)->firSpecs[CHANNEL_A] != NULL; }
EXPORT(528, FeldsparFilterSpecs_haveGeneratedFilter);

void FeldsparFilterSpecs_generate(FilterSpecs **obj, int32_t maxTapsToGen, int32_t hardMaxTaps, int32_t maxSymbolsToGen,
    int32_t hardMaxSymbols, bool centerFilters)
{
    FilterSpecs *s = *obj;
    if (s->numSpecs == 0)
    {
        report("generate: there is no filter spec");
        return;
    }
    dropGenerated(s);
    if (s->numTaps == 0)
    {
        s->numTaps = maxTapsToGen;
    }
    if (s->numTaps > hardMaxTaps)
    {
        s->numTaps = hardMaxTaps;
    }
    s->firSpecs[CHANNEL_A] = newGeneratedFirSpec(s->specs[0], s->numTaps);
    s->firSpecs[CHANNEL_B] = s->numSpecs > 1 ? newGeneratedFirSpec(s->specs[1], s->numTaps) : s->firSpecs[CHANNEL_A];
}
EXPORT(529, FeldsparFilterSpecs_generate);

GeneratedFirSpec *FeldsparFilterSpecs_getFirSpecForChannel(FilterSpecs **obj, int32_t channel) { return (*obj)->firSpecs[channel]; }
EXPORT(530, FeldsparFilterSpecs_getFirSpecForChannel);
double FeldsparFilterSpecs_getOverrangeScaleMagnitude(FilterSpecs **obj, int32_t channel) { return (*obj)->scaleMagnitude[channel]; }
EXPORT(531, FeldsparFilterSpecs_getOverrangeScaleMagnitude);
double FeldsparFilterSpecs_getOverrangeScalePhase(FilterSpecs **obj, int32_t channel) { return (*obj)->scalePhase[channel]; }
EXPORT(544, FeldsparFilterSpecs_getOverrangeScalePhase);

void FeldsparFilterSpecs_setOverrangeScale(FilterSpecs **obj, int32_t channel, double magnitude, double phase)
{
    (*obj)->scaleMagnitude[channel] = magnitude;
    (*obj)->scalePhase[channel] = phase;
}
EXPORT(532, FeldsparFilterSpecs_setOverrangeScale);

void FeldsparFilterSpecs_getOverrangeScales(FilterSpecs **obj, double *magnitude, double *phase)
{
    memcpy(magnitude, (*obj)->scaleMagnitude, sizeof (*obj)->scaleMagnitude);
    memcpy(phase, (*obj)->scalePhase, sizeof (*obj)->scalePhase);
}
EXPORT(533, FeldsparFilterSpecs_getOverrangeScales);

void FeldsparFilterSpecs_setOverrangeScales(FilterSpecs **obj, const double *magnitude, const double *phase)
{
    memcpy((*obj)->scaleMagnitude, magnitude, sizeof (*obj)->scaleMagnitude);
    memcpy((*obj)->scalePhase, phase, sizeof (*obj)->scalePhase);
}
EXPORT(534, FeldsparFilterSpecs_setOverrangeScales);

void FeldsparFilterSpecs_clearSpecs(FilterSpecs **obj) { keepSpecs(*obj, 0); }
EXPORT(535, FeldsparFilterSpecs_clearSpecs);

void FeldsparFilterSpecs_clear(FilterSpecs **obj)
{
    keepSpecs(*obj, 0);
    dropGenerated(*obj);
    (*obj)->numTaps = 0;
    resetScales(*obj);
}
EXPORT(536, FeldsparFilterSpecs_clear);

void FeldsparFilterSpecs_convertRefsToCopies(FilterSpecs **obj)
{
    FilterSpecs *s = *obj;
    for (int32_t i = 0; !s->ownsSpecs && i < s->numSpecs; i++)
    {
        FilterSpec *copy = malloc(sizeof *copy);
        *copy = *s->specs[i];
        s->specs[i] = copy;
    }
    s->ownsSpecs = true;
}
EXPORT(537, FeldsparFilterSpecs_convertRefsToCopies);

bool FeldsparFilterSpecs_collapseIfAllSame(FilterSpecs **obj)
{
    FilterSpecs *s = *obj;
    if (s->numSpecs < 2)
    {
        return false;
    }
    for (int32_t i = 1; i < s->numSpecs; i++)
    {
        if (!sameSpec(s->specs[0], s->specs[i]))
        {
            return false;
        }
    }
    keepSpecs(s, 1);
    return true;
}
EXPORT(538, FeldsparFilterSpecs_collapseIfAllSame);

void FeldsparFilterSpecs_setNumTaps(FilterSpecs **obj, int32_t numTaps) { (*obj)->numTaps = numTaps; }
EXPORT(539, FeldsparFilterSpecs_setNumTaps);
int32_t FeldsparFilterSpecs_getNumTaps(FilterSpecs **obj) { return (*obj)->numTaps; }
EXPORT(540, FeldsparFilterSpecs_getNumTaps);
int32_t FeldsparFilterSpecs_getNumSpecs(FilterSpecs **obj) { return (*obj)->numSpecs; }
EXPORT(541, FeldsparFilterSpecs_getNumSpecs);

bool FeldsparFilterSpecs_Equal(FilterSpecs **a, FilterSpecs **b)
{
    FilterSpecs *x = *a, *y = *b;
    if (x->numSpecs != y->numSpecs || x->numTaps != y->numTaps
        || memcmp(x->scaleMagnitude, y->scaleMagnitude, sizeof x->scaleMagnitude) != 0
        || memcmp(x->scalePhase, y->scalePhase, sizeof x->scalePhase) != 0)
    {
        return false;
    }
    for (int32_t i = 0; i < x->numSpecs; i++)
    {
        if (!sameSpec(x->specs[i], y->specs[i]))
        {
            return false;
        }
    }
    return true;
}
EXPORT(542, FeldsparFilterSpecs_Equal);
bool FeldsparFilterSpecs_NotEqual(FilterSpecs **a, FilterSpecs **b) { return !FeldsparFilterSpecs_Equal(a, b); }
EXPORT(543, FeldsparFilterSpecs_NotEqual);

/* ---- Modulation and filter queries ---- */

enum PmodFilter
{
    FILTER_NONE, FILTER_IMPULSE, FILTER_ROOT_NYQUIST, FILTER_NYQUIST, FILTER_GAUSSIAN, FILTER_IS95, FILTER_IS95_EQ,
    FILTER_IS95_MOD, FILTER_IS95_MOD_EQ, FILTER_USER, FILTER_WCDMA, FILTER_RECTANGLE, FILTER_EDGE, FILTER_EDGE_WIDE,
    FILTER_EDGE_HSR, FILTER_APCO25_C4FM, FILTER_UN34_GSM_GAUSSIAN
};
enum FilterFactor { FILTERFACTOR_ALPHA, FILTERFACTOR_BBT, FILTERFACTOR_COUNT, FILTERFACTOR_NONE };

int32_t FIR_getFilterFactor(int32_t type)
{
    switch (type)
    {
    case FILTER_ROOT_NYQUIST:
    case FILTER_NYQUIST:
        return FILTERFACTOR_ALPHA;
    case FILTER_GAUSSIAN:
    case FILTER_UN34_GSM_GAUSSIAN:
        return FILTERFACTOR_BBT;
    default:
        return FILTERFACTOR_NONE;
    }
}
EXPORT(232, FIR_getFilterFactor);

enum ModType
{
    MODTYPE_NONE, MODTYPE_BPSK, MODTYPE_QPSK, MODTYPE_IS95QPSK, MODTYPE_GRAYQPSK, MODTYPE_OQPSK, MODTYPE_IS95OQPSK,
    MODTYPE_P4DQPSK, MODTYPE_PSK8, MODTYPE_PSK16, MODTYPE_D8PSK, MODTYPE_MSK, MODTYPE_GSM_MSK, MODTYPE_FSK2,
    MODTYPE_FSK4, MODTYPE_FSK8, MODTYPE_FSK16, MODTYPE_C4FM, MODTYPE_QAM4, MODTYPE_QAM16, MODTYPE_QAM32,
    MODTYPE_QAM64, MODTYPE_QAM128, MODTYPE_QAM256, MODTYPE_USER_IQ, MODTYPE_USER_FSK, MODTYPE_EDGE, MODTYPE_SYMBOL,
    MODTYPE_SYMBOL_OFFSET_Q, MODTYPE_ASK, MODTYPE_UQPSK, MODTYPE_COUNT
};

/* Bits per symbol by modulation type; the types not named carry none. */
static const int32_t bitsPerSymbol[MODTYPE_COUNT] =
{
    [MODTYPE_BPSK] = 1, [MODTYPE_MSK] = 1, [MODTYPE_GSM_MSK] = 1, [MODTYPE_FSK2] = 1, [MODTYPE_ASK] = 1,
    [MODTYPE_QPSK] = 2, [MODTYPE_IS95QPSK] = 2, [MODTYPE_GRAYQPSK] = 2, [MODTYPE_OQPSK] = 2, [MODTYPE_IS95OQPSK] = 2,
    [MODTYPE_P4DQPSK] = 2, [MODTYPE_UQPSK] = 2, [MODTYPE_QAM4] = 2, [MODTYPE_FSK4] = 2, [MODTYPE_C4FM] = 2,
    [MODTYPE_PSK8] = 3, [MODTYPE_D8PSK] = 3, [MODTYPE_EDGE] = 3, [MODTYPE_FSK8] = 3,
    [MODTYPE_PSK16] = 4, [MODTYPE_FSK16] = 4, [MODTYPE_QAM16] = 4,
    [MODTYPE_QAM32] = 5, [MODTYPE_QAM64] = 6, [MODTYPE_QAM128] = 7, [MODTYPE_QAM256] = 8
};

/* The perspective is passed and not used. */
int32_t Modulation_getBitsPerSymbol_static(int32_t type, int32_t perspective)
{
    return type >= 0 && type < MODTYPE_COUNT ? bitsPerSymbol[type] : 0;
}
EXPORT(346, Modulation_getBitsPerSymbol_static);

bool Modulation_getIsConstantAmplitude_static(int32_t type)
{
    switch (type)
    {
    case MODTYPE_BPSK: case MODTYPE_QPSK: case MODTYPE_IS95QPSK: case MODTYPE_GRAYQPSK: case MODTYPE_OQPSK:
    case MODTYPE_IS95OQPSK: case MODTYPE_P4DQPSK: case MODTYPE_PSK8: case MODTYPE_PSK16: case MODTYPE_D8PSK:
    case MODTYPE_MSK: case MODTYPE_GSM_MSK: case MODTYPE_FSK2: case MODTYPE_FSK4: case MODTYPE_FSK8:
    case MODTYPE_FSK16: case MODTYPE_USER_FSK: case MODTYPE_C4FM: case MODTYPE_EDGE: case MODTYPE_QAM4:
        return true;
    default:
        return false;
    }
}
EXPORT(345, Modulation_getIsConstantAmplitude_static);

/* The deviations of the largest FSK type. */
#define MAX_NUM_FSK_DEV 16

int32_t Modulation_MAX_NUM_FSK_DEV(void) { return MAX_NUM_FSK_DEV; }
EXPORT(348, Modulation_MAX_NUM_FSK_DEV);

/* The largest deviation magnitude in a user FSK file, which the stand-in reads as a plain list of
   deviations in Hz; zero, with a report, when the file cannot be opened. */
void Modulation_getMaxUserFskDev(const char *modFilename, double *returnValue)
{
    FILE *file = fopen(modFilename, "r");
    double deviation;
    *returnValue = 0;
    if (!file)
    {
        report("Modulation_getMaxUserFskDev: the modulation file cannot be opened");
        return;
    }
    while (fscanf(file, "%lf", &deviation) == 1)
    {
        deviation = deviation < 0 ? -deviation : deviation;
        *returnValue = deviation > *returnValue ? deviation : *returnValue;
    }
    fclose(file);
}
EXPORT(347, Modulation_getMaxUserFskDev);

/* The stand-in's bypass bit in a filter-mode word. */
#define FMODE_BYPASS 1u

bool FeldsparFilter_setBypass(uint32_t *fmode)
{
    *fmode |= FMODE_BYPASS;
    return true;
}
EXPORT(492, FeldsparFilter_setBypass);
bool FeldsparFilter_getBypass(uint32_t fmode) { return (fmode & FMODE_BYPASS) != 0; }
EXPORT(493, FeldsparFilter_getBypass);

/* ---- Constructors of the native objects: records that hold copies of their arguments ---- */

static void *copyArray(const void *values, int64_t count, size_t size)
{
    if (!values || count <= 0)
    {
        return NULL;
    }
    void *copy = malloc(count * size);
    memcpy(copy, values, count * size);
    return copy;
}

#define NEW_RECORD(type, ...) memcpy(calloc(1, sizeof(type)), &(type){ __VA_ARGS__ }, sizeof(type))

/* The record of an object whose constructor takes no arguments. */
typedef struct EmptyRecord
{
    int32_t unused;
} EmptyRecord;

typedef struct BasebandModSpec
{
    int32_t signalMixingType;
    bool on;
    bool dacOverrangeProtectionOn;
} BasebandModSpec;

BasebandModSpec *BasebandModSpec_new(int32_t signalMixingType, bool on, bool dacOverrangeProtectionOn)
{
    return NEW_RECORD(BasebandModSpec, signalMixingType, on, dacOverrangeProtectionOn);
}
EXPORT(72, BasebandModSpec_new);

/* The coefficients of a FIR, FIRSpec or UserFIRSpec. */
typedef struct Coefficients
{
    double *values;
    int32_t count;
    int32_t osr;
    int32_t filterStageType;
    int32_t channelOpt;
    bool isOdd;
} Coefficients;

Coefficients *FIR_new(const double *coefficients, int32_t count, int32_t osr, int32_t filterStageType, int32_t channelOpt, bool isOdd)
{
    return NEW_RECORD(Coefficients, copyArray(coefficients, count, sizeof *coefficients), count, osr, filterStageType, channelOpt, isOdd);
}
EXPORT(177, FIR_new);

typedef struct FirSpec
{
    int32_t type;
    double factor;
    int32_t channelOpt;
    double inputRateOverOutputRateFactor;
    double frequencyOffsetOverOutputRateFactor;
    Coefficients coefficients;
} FirSpec;

FirSpec *FIRSpec_new(void) { return calloc(1, sizeof(FirSpec)); }
EXPORT(237, FIRSpec_new);
FirSpec *FIRSpec_new1(int32_t type, double *factor, int32_t channelOpt)
{
    return NEW_RECORD(FirSpec, .type = type, .factor = *factor, .channelOpt = channelOpt);
}
EXPORT(238, FIRSpec_new1);
FirSpec *FIRSpec_new2(int32_t type, double *inputRateOverOutputRateFactor, double *frequencyOffsetOverOutputRateFactor)
{
    return NEW_RECORD(FirSpec, .type = type, .inputRateOverOutputRateFactor = *inputRateOverOutputRateFactor,
        .frequencyOffsetOverOutputRateFactor = *frequencyOffsetOverOutputRateFactor);
}
EXPORT(239, FIRSpec_new2);
FirSpec *FIRSpec_new3(const double *coefficients, int32_t count, int32_t osr, int32_t filterStageType, int32_t channelOpt, bool isOdd)
{
    return NEW_RECORD(FirSpec, .coefficients = { copyArray(coefficients, count, sizeof *coefficients), count, osr,
        filterStageType, channelOpt, isOdd });
}
EXPORT(240, FIRSpec_new3);

Coefficients *UserFIRSpec_new(void) { return calloc(1, sizeof(Coefficients)); }
EXPORT(250, UserFIRSpec_new);
Coefficients *UserFIRSpec_new1(const double *coefficients, int32_t count, int32_t osr, int32_t filterStageType, bool isOdd)
{
    return NEW_RECORD(Coefficients, copyArray(coefficients, count, sizeof *coefficients), count, osr, filterStageType, 0, isOdd);
}
EXPORT(251, UserFIRSpec_new1);

typedef struct FirGenSpec
{
    int32_t newOsr, maxCoefficientsToGen, hardMaxTaps, maxSymbolsToGen, hardMaxSymbols;
    double delaySymbols;
    bool sinxOverXCompensationNeeded, forceOsrToNewOsr;
    double desiredCenterDelaySymbols;
} FirGenSpec;

FirGenSpec *FIRGenSpec_new(void) { return calloc(1, sizeof(FirGenSpec)); }
EXPORT(259, FIRGenSpec_new);
FirGenSpec *FIRGenSpec_new1(int32_t newOsr, int32_t maxCoefficientsToGen, int32_t hardMaxTaps, int32_t maxSymbolsToGen,
    int32_t hardMaxSymbols, double *delaySymbols, bool sinxOverXCompensationNeeded, bool forceOsrToNewOsr,
    double *desiredCenterDelaySymbols)
{
    return NEW_RECORD(FirGenSpec, newOsr, maxCoefficientsToGen, hardMaxTaps, maxSymbolsToGen, hardMaxSymbols,
        *delaySymbols, sinxOverXCompensationNeeded, forceOsrToNewOsr, *desiredCenterDelaySymbols);
}
EXPORT(260, FIRGenSpec_new1);

EmptyRecord *FilterStage_new(void) { return calloc(1, sizeof(EmptyRecord)); }
EXPORT(295, FilterStage_new);

typedef struct IqVoltage
{
    double i, q;
} IqVoltage;

typedef struct Modulation
{
    int32_t type;
    double mskPhase, fskDeviation, askDepth, uqpskGain;
    double *frequencies;
    double *iValues, *qValues;
    IqVoltage *iqValues;
    int32_t numValues;
    bool diffModulationOn;
    int16_t *diffModulationStateMap;
    int32_t numDiffModulationStates;
    bool hasOffset;
} Modulation;

Modulation *Modulation_new(int32_t type, double *mskPhase, double *fskDeviation, double *askDepth, double *uqpskGain)
{
    return NEW_RECORD(Modulation, type, *mskPhase, *fskDeviation, *askDepth, *uqpskGain);
}
EXPORT(315, Modulation_new);

/* Zero, with a report, for no frequency values or more than the largest FSK type has. */
Modulation *Modulation_new_FSK(const double *frequencies, int32_t count, bool diffOn, const int16_t *stateMap, int32_t numStates)
{
    if (count <= 0 || count > MAX_NUM_FSK_DEV)
    {
        report("Modulation_new_FSK: the number of frequency values is out of range");
        return NULL;
    }
    return NEW_RECORD(Modulation, MODTYPE_USER_FSK, .frequencies = copyArray(frequencies, count, sizeof *frequencies),
        .numValues = count, .diffModulationOn = diffOn, .diffModulationStateMap = copyArray(stateMap, numStates, sizeof *stateMap),
        .numDiffModulationStates = numStates);
}
EXPORT(316, Modulation_new_FSK);

Modulation *Modulation_new_IQ(const double *iValues, const double *qValues, int32_t count, bool diffOn,
    const int16_t *stateMap, int32_t numStates, bool hasOffset)
{
    return NEW_RECORD(Modulation, MODTYPE_USER_IQ, .iValues = copyArray(iValues, count, sizeof *iValues),
        .qValues = copyArray(qValues, count, sizeof *qValues), .numValues = count, .diffModulationOn = diffOn,
        .diffModulationStateMap = copyArray(stateMap, numStates, sizeof *stateMap), .numDiffModulationStates = numStates,
        .hasOffset = hasOffset);
}
EXPORT(317, Modulation_new_IQ);

Modulation *Modulation_new_IQVMap(const IqVoltage *iqValues, int32_t count, bool diffOn, const int16_t *stateMap,
    int32_t numStates, bool hasOffset)
{
    return NEW_RECORD(Modulation, MODTYPE_USER_IQ, .iqValues = copyArray(iqValues, count, sizeof *iqValues),
        .numValues = count, .diffModulationOn = diffOn,
        .diffModulationStateMap = copyArray(stateMap, numStates, sizeof *stateMap), .numDiffModulationStates = numStates,
        .hasOffset = hasOffset);
}
EXPORT(318, Modulation_new_IQVMap);

EmptyRecord *Adjustments_new(void) { return calloc(1, sizeof(EmptyRecord)); }
EXPORT(349, Adjustments_new);
EmptyRecord *SignalSpec_new(void) { return calloc(1, sizeof(EmptyRecord)); }
EXPORT(350, SignalSpec_new);

typedef struct BurstSpec
{
    int32_t burstShape, riseTime, riseDelay, fallTime, fallDelay;
    double *userProfileRise;
    uint32_t numRisePoints;
    double *userProfileFall;
    uint32_t numFallPoints;
} BurstSpec;

BurstSpec *BurstSpec_new(void) { return calloc(1, sizeof(BurstSpec)); }
EXPORT(467, BurstSpec_new);
BurstSpec *BurstSpec_new1(int32_t burstShape, int32_t riseTime, int32_t riseDelay, int32_t fallTime, int32_t fallDelay,
    const double *userProfileRise, uint32_t numRisePoints, const double *userProfileFall, uint32_t numFallPoints)
{
    return NEW_RECORD(BurstSpec, burstShape, riseTime, riseDelay, fallTime, fallDelay,
        copyArray(userProfileRise, numRisePoints, sizeof *userProfileRise), numRisePoints,
        copyArray(userProfileFall, numFallPoints, sizeof *userProfileFall), numFallPoints);
}
EXPORT(468, BurstSpec_new1);

typedef struct CoeffsRef
{
    uint32_t *coeffs;
    int32_t numCoeffs;
} CoeffsRef;

CoeffsRef *FeldsparCoeffsRef_new(const uint32_t *coeffs, int32_t numCoeffs)
{
    return NEW_RECORD(CoeffsRef, copyArray(coeffs, numCoeffs, sizeof *coeffs), numCoeffs);
}
EXPORT(481, FeldsparCoeffsRef_new);
