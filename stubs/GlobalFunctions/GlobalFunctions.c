/*
 * Stand-in for the host program's native GlobalFunctions.dll. The host is not rebuilt here:
 * each function copies into the caller's buffer the folder named by an environment variable
 * (ProgramData or APPDATA), empty when it is unset. Mono loads it as libGlobalFunctions.so.
 */
#include <stdlib.h>
#include <string.h>

/* The caller's buffer holds 256 characters and no length is passed. */
#define PATH_CAPACITY 256

static void copy_env(const char *name, char *s)
{
    const char *value = getenv(name);
    strncpy(s, value ? value : "", PATH_CAPACITY - 1);
    s[PATH_CAPACITY - 1] = '\0';
}

void GetPrgmDataPath(char *s)
{
    copy_env("ProgramData", s);
}

void GetAppDataPath(char *s)
{
    copy_env("APPDATA", s);
}
