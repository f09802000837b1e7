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
