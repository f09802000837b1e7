/*
 * A stand-in for the native driver FeldsparDriver.dll, which cannot be had here. It exports only
 * the entry points that this library's public calls reach, each under the ordinal name "#N" that
 * its DllImport binds to, and does their work plainly on calloc'd C records; no hardware is
 * touched. The build compiles it into FeldsparDriver.dll beside the assembly (FeldsparDriver.targets).
 */
#include <stdbool.h>
#include <stdint.h>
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
bool32 FeldsparDriver_CompleteDeserialization(Driver **driver, Setup **setup)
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

bool32 FeldsparSerialize_Delete(Serializer **obj)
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
bool32 FeldsparSerialize_GetOk(Serializer **obj) { return (*obj)->ok; }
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

bool32 FeldsparDeserialize_setBufferShouldBeCompletelyRead(Deserializer **obj)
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

/* Reports and returns false when the fields ran out or bytes that must be read remain. */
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

bool32 FeldsparConfig_Serialize(Config **obj, Serializer **ser)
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

bool32 FeldsparConfig_Deserialize(Config **obj, Deserializer **des)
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

bool32 FeldsparSetup_Serialize(Setup **obj, Serializer **ser)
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

bool32 FeldsparSetup_Deserialize(Setup **obj, Deserializer **des)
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
