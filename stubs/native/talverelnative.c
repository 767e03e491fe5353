/*
 * Stand-in for the two native libraries the project imports and Mono on Linux doesn't have:
 * Windows' Kernel32.dll (GetPrivateProfileStringA, called by INISettings and ActivationInfo) and
 * the product's PPUtilities.dll (PP_GetProductName, called by Server.Utilities). Mono maps both
 * DLL names to this library through the <dllmap> entries in TALVEREL.Unmanaged.dll.config and
 * TALVEREL.Networking.CH.Client.dll.config. It holds only the members the code calls, and the two
 * machine readings that the WMI stand-in (stubs/Management) answers from.
 */
#include <ctype.h>
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/statvfs.h>
#if defined(__x86_64__) || defined(__i386__)
#include <cpuid.h>
#endif

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s))
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return s;
}

/* Opens path with backslashes read as separators; when no file has that name, the one in the same
 * folder whose name matches without regard to case, as on Windows. */
static FILE *open_ini(const char *fileName)
{
    char path[4096], *slash, *dirPath, *name;
    DIR *dir;
    struct dirent *entry;
    FILE *file = NULL;

    snprintf(path, sizeof path, "%s", fileName);
    for (char *p = path; *p; p++)
        if (*p == '\\')
            *p = '/';
    if ((file = fopen(path, "r")) != NULL)
        return file;

    slash = strrchr(path, '/');
    dirPath = slash ? path : ".";
    name = slash ? slash + 1 : path;
    if (slash == path)
        dirPath = "/";
    if (slash)
        *slash = '\0';
    if ((dir = opendir(dirPath)) == NULL)
        return NULL;
    while ((entry = readdir(dir)) != NULL) {
        if (strcasecmp(entry->d_name, name) == 0) {
            char found[4096 + 256];
            snprintf(found, sizeof found, "%s/%s", dirPath, entry->d_name);
            file = fopen(found, "r");
            break;
        }
    }
    closedir(dir);
    return file;
}

/* Finds lpKeyName in section lpAppName of the file (both matched without regard to case) and
 * copies its value, or lpDefault when the file, section or key is missing, into lpReturnedString:
 * at most nSize - 1 characters and a terminating 0. Returns the number of characters copied. */
int GetPrivateProfileStringA(const char *lpAppName, const char *lpKeyName, const char *lpDefault,
                             char *lpReturnedString, int nSize, const char *lpFileName)
{
    char line[4096], *value = NULL, *text, *equals;
    const char *result = lpDefault ? lpDefault : "";
    int inSection = 0;
    size_t length;
    FILE *file;

    if (lpReturnedString == NULL || nSize <= 0)
        return 0;

    if (lpAppName && lpKeyName && lpFileName && (file = open_ini(lpFileName)) != NULL) {
        while (value == NULL && fgets(line, sizeof line, file)) {
            text = trim(line);
            if (*text == '[') {
                char *close = strchr(text, ']');
                if (close)
                    *close = '\0';
                inSection = strcasecmp(trim(text + 1), lpAppName) == 0;
            } else if (inSection && *text != ';' && (equals = strchr(text, '=')) != NULL) {
                *equals = '\0';
                if (strcasecmp(trim(text), lpKeyName) == 0) {
                    value = trim(equals + 1);
                    length = strlen(value);
                    /* A value in matching quotes is given without them. */
                    if (length >= 2 && (value[0] == '"' || value[0] == '\'') && value[length - 1] == value[0]) {
                        value[length - 1] = '\0';
                        value++;
                    }
                }
            }
        }
        fclose(file);
        if (value)
            result = value;
    }

    length = strlen(result);
    if (length > (size_t)nSize - 1)
        length = (size_t)nSize - 1;
    memcpy(lpReturnedString, result, length);
    lpReturnedString[length] = '\0';
    return (int)length;
}

/* The product's name. Mono frees the string it gets back, so it is a copy from malloc. */
char *PP_GetProductName(void)
{
    return strdup("TALVEREL");
}

/* The processor identification from which Windows forms a ProcessorId: on x86 the feature flags
 * (EDX) and signature (EAX) of CPUID leaf 1, on ARM the two halves of the Main ID Register that
 * Linux shows in sysfs. Returns 0 where neither can be read. */
int talverel_cpuid(unsigned int *signature, unsigned int *features)
{
#if defined(__x86_64__) || defined(__i386__)
    unsigned int eax, ebx, ecx, edx;
    if (__get_cpuid(1, &eax, &ebx, &ecx, &edx)) {
        *signature = eax;
        *features = edx;
        return 1;
    }
#else
    unsigned long long midr;
    FILE *file = fopen("/sys/devices/system/cpu/cpu0/regs/identification/midr_el1", "r");
    if (file) {
        int read = fscanf(file, "%llx", &midr);
        fclose(file);
        if (read == 1) {
            *signature = (unsigned int)midr;
            *features = (unsigned int)(midr >> 32);
            return 1;
        }
    }
#endif
    return 0;
}

/* A 32-bit serial for the volume that holds path: the low half of its file system id. */
unsigned int talverel_volume_serial(const char *path)
{
    struct statvfs volume;
    return statvfs(path, &volume) == 0 ? (unsigned int)volume.f_fsid : 0;
}
