/* Stand-in for the signing device and its library (CybetixFES.dll), for running PellaRio
 * without the hardware. Built with gcc into an ELF shared library of that name beside the
 * program; Mono loads it for DigitalSigner's DllImports. Only the functions the project calls.
 * The devices come from the text file named by CYBETIXFES_DEVICES, one device a line:
 *   connection|serial|vendor|model|version|firmware|today|left|closures|progressive|offset|rows
 * connection is COMn (serial) or an IPv4 address (Ethernet); today and left are today's
 * signatures and those left; closures the number of Z closures; progressive the total signed;
 * offset the device clock's offset from the host clock in seconds; then up to six header rows,
 * each text:style. Empty lines and lines starting with # are skipped. The file is read on the
 * first call and again when the variable's value changes; state lives in memory for the process.
 * Paths are used as the program gives them: under Mono 6.8 the program's own folder checks keep
 * backslashes as part of the name too (MONO_IOMAP has no effect there), so both see the same folders. */
#define _DEFAULT_SOURCE
#include <arpa/inet.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>

#pragma pack(push, 1)
typedef struct { short iType; unsigned short wPort; unsigned int dwIp; unsigned int reserved;
    unsigned char bConnData[54]; unsigned short wConnDataLen; void *bWorkspace; } SDCONN;
typedef struct { unsigned char bErrorCode, bDevStatus, bAppStatus; } SDSTAT;
typedef struct { unsigned short wLastClosure; unsigned int dwProgressiveCount; unsigned short wDailyCount;
    unsigned int dwBlockDataCount; unsigned short wDailyFree; } SDSUMMARY;
typedef struct { SDCONN Conn; char strSerialNo[12]; char strWorkDir[2048]; unsigned int dwSelectMark;
    SDSTAT Status; SDSUMMARY Summ; } SIGNDEVICE;
typedef struct { unsigned short wStyle[6]; char strText[6][33]; unsigned short wUsed, wFree; } SDHEADER;
typedef struct { unsigned char bDate[3], bTime[3]; } SDTIME;
typedef struct { char strVendor[41], strModel[41], strVersion[6], strFirmware[25]; } SDVERSION;
typedef struct { unsigned int dwPort; char strSerialNo[12]; } SCANDEVINFO;
#pragma pack(pop)
_Static_assert(sizeof(SIGNDEVICE) == 2157 && sizeof(SDHEADER) == 214 && sizeof(SDVERSION) == 113
    && sizeof(SCANDEVINFO) == 16, "layout as DigitalSigner declares it");

/* One closure of the device; closures counted in the file before this process have when == 0. */
typedef struct { unsigned int signs, progressive; time_t when; } ZREC;
typedef struct { short type; unsigned short com; unsigned int ip; char serial[13]; SDVERSION ver;
    unsigned int today, left, closures, progressive; long offset;
    unsigned short style[6]; char rows[6][34]; ZREC *z; } DEVICE;

static DEVICE devs[32];
static int ndevs;
static char *loaded;
static char backup[2048];

static const char *errors[] = { "Success", "One of the supplied parameters is invalid or out of range",
    "File I/O error", "Error during device communication", "Unrecoverable error", "Unexpected error",
    "Device id (serial number) was not found", "WorkBase directory was not found", "Cannot load device file",
    "Cannot select device for signing", "Cannot find the input files",
    "Check device connections (the device is not connected)",
    "Cannot start device communication, network system unavailable",
    "The network requested service provider is not responding", "Internal ECR proxy program communication error",
    "Run-time error" };

static void load(void)
{
    const char *name = getenv("CYBETIXFES_DEVICES");
    if (loaded ? name && !strcmp(loaded, name) : !name)
        return;
    while (ndevs)
        free(devs[--ndevs].z);
    free(loaded);
    loaded = name ? strdup(name) : NULL;
    FILE *f = name ? fopen(name, "r") : NULL;
    char line[1024];
    while (f && ndevs < 32 && fgets(line, sizeof line, f)) {
        char *p = line, *v[17] = { 0 };
        int n = 0;
        line[strcspn(line, "\r\n")] = 0;
        while (p && n < 17)
            v[n++] = strsep(&p, "|");
        if (line[0] == '#' || n < 11)
            continue;
        DEVICE *d = memset(&devs[ndevs++], 0, sizeof(DEVICE));
        d->type = strncmp(v[0], "COM", 3) ? 2 : 1;
        d->com = d->type == 1 ? atoi(v[0] + 3) : 0;
        d->ip = d->type == 2 ? inet_addr(v[0]) : 0;
        strncpy(d->serial, v[1], 12);
        strncpy(d->ver.strVendor, v[2], 40);
        strncpy(d->ver.strModel, v[3], 40);
        strncpy(d->ver.strVersion, v[4], 5);
        strncpy(d->ver.strFirmware, v[5], 24);
        d->today = atoi(v[6]), d->left = atoi(v[7]), d->closures = atoi(v[8]);
        d->progressive = strtoul(v[9], NULL, 10), d->offset = atol(v[10]);
        for (int i = 0; i < 6 && v[11 + i]; i++) {
            char *colon = strrchr(v[11 + i], ':');
            if (colon)
                *colon = 0, d->style[i] = atoi(colon + 1);
            strncpy(d->rows[i], v[11 + i], 33);
        }
        d->z = calloc(d->closures + 1, sizeof(ZREC));
    }
    if (f)
        fclose(f);
}

static void summary(SIGNDEVICE *Dev, DEVICE *d)
{
    Dev->Summ.wLastClosure = d->closures;
    Dev->Summ.dwProgressiveCount = d->progressive;
    Dev->Summ.wDailyCount = d->today;
    Dev->Summ.wDailyFree = d->left;
}

/* A serial of '*' only (at most 12) stands for any device. */
static int anyserial(const char *s)
{
    int i = 0;
    while (i < 12 && s[i] == '*')
        i++;
    return i && (i == 12 || !s[i]);
}

/* The device at Conn's COM port (type 1) or address (type 2), with the caller's serial or an
 * all-'*' one standing for any; fills the serial, status and summary. */
static short find(SIGNDEVICE *Dev, int *index)
{
    load();
    if (Dev->Conn.iType == 3)
        return 13; /* no proxy server behind the stand-in */
    for (*index = 0; *index < ndevs; ++*index) {
        DEVICE *d = &devs[*index];
        if (d->type != Dev->Conn.iType || (d->type == 1 ? d->com != Dev->Conn.wPort : d->ip != Dev->Conn.dwIp))
            continue;
        if (!anyserial(Dev->strSerialNo) && strncmp(Dev->strSerialNo, d->serial, 12))
            return 6;
        memcpy(Dev->strSerialNo, d->serial, 12);
        memset(&Dev->Status, 0, sizeof Dev->Status);
        summary(Dev, d);
        return 0;
    }
    return 11;
}

/* FSL_SelectDevice marks the device with its place in the list, counted from 1. */
static DEVICE *selected(SIGNDEVICE *Dev)
{
    load();
    return Dev->dwSelectMark >= 1 && Dev->dwSelectMark <= (unsigned int)ndevs ? &devs[Dev->dwSelectMark - 1] : NULL;
}

/* Writes closure n as dir/<serial>/Znnnn.txt. */
static short writez(const char *dir, DEVICE *d, unsigned int n)
{
    char path[2200];
    snprintf(path, sizeof path, "%s/%s", dir, d->serial);
    mkdir(path, 0777);
    snprintf(path, sizeof path, "%s/%s/Z%04u.txt", dir, d->serial, n);
    FILE *f = fopen(path, "w");
    if (!f)
        return 2;
    fprintf(f, "Z report %u\nS/N %s\n", n, d->serial);
    if (d->z[n].when) {
        struct tm t;
        localtime_r(&d->z[n].when, &t);
        fprintf(f, "Closed %02d/%02d/%04d %02d:%02d\nSignatures %u\nProgressive %u\n", t.tm_mday, t.tm_mon + 1,
            t.tm_year + 1900, t.tm_hour, t.tm_min, d->z[n].signs, d->z[n].progressive);
    }
    return fclose(f) ? 2 : 0;
}

short FSL_SetLanguage(int ln)
{
    (void)ln; /* the stand-in's messages are English only */
    return 0;
}

void FSL_SetBackup(const char *strBackup)
{
    snprintf(backup, sizeof backup, "%s", strBackup ? strBackup : "");
}

short FSL_Discover(short iType, SCANDEVINFO *pDetectedList, unsigned int *dwCount, unsigned int dwMax)
{
    load();
    *dwCount = 0;
    for (int i = 0; i < ndevs && *dwCount < dwMax; i++)
        if (devs[i].type == iType) {
            pDetectedList[*dwCount].dwPort = iType == 1 ? devs[i].com : devs[i].ip;
            memcpy(pDetectedList[(*dwCount)++].strSerialNo, devs[i].serial, 12);
        }
    return 0;
}

/* strBase is the work path without a terminating NUL (the caller passes its bytes only); the
 * same path, NUL-terminated, is in Dev->strWorkDir. */
short FSL_SelectDevice(SIGNDEVICE *Dev, const char *strBase)
{
    int index;
    short r = find(Dev, &index);
    struct stat st;
    (void)strBase;
    if (r)
        return r;
    if (stat(Dev->strWorkDir, &st) || !S_ISDIR(st.st_mode))
        return 7;
    Dev->dwSelectMark = index + 1;
    return 0;
}

short FSL_GetStat(SIGNDEVICE *Dev, unsigned char *pbResult)
{
    DEVICE *d = selected(Dev);
    if (!d)
        return 9;
    summary(Dev, d);
    memcpy(pbResult, &Dev->Status, sizeof Dev->Status);
    memcpy(pbResult + sizeof Dev->Status, &Dev->Summ, sizeof Dev->Summ);
    return 0;
}

short FSL_ReleaseDevice(SIGNDEVICE *Dev)
{
    Dev->dwSelectMark = 0;
    return 0;
}

void FSL_ErrorToString(short iRet, char *strDescription, int len)
{
    if (iRet >= 0 && iRet < 16)
        snprintf(strDescription, len, "%s", errors[iRet]);
    else
        snprintf(strDescription, len, "Unknown error %d", iRet);
}

/* Called without FSL_SelectDevice: finds the device itself. */
short VB_FSL_GetDeviceInfo(SIGNDEVICE *Dev, SDHEADER *Header, SDTIME *DateTime, SDVERSION *Version)
{
    int index;
    short r = find(Dev, &index);
    if (r)
        return r;
    DEVICE *d = &devs[index];
    Header->wUsed = 0;
    for (int i = 0; i < 6; i++) {
        Header->wStyle[i] = d->style[i];
        memcpy(Header->strText[i], d->rows[i], 33);
        Header->wUsed += d->rows[i][0] != 0;
    }
    Header->wFree = 6 - Header->wUsed;
    time_t now = time(NULL) + d->offset;
    struct tm t;
    localtime_r(&now, &t);
    DateTime->bDate[0] = t.tm_mday, DateTime->bDate[1] = t.tm_mon + 1, DateTime->bDate[2] = t.tm_year - 100;
    DateTime->bTime[0] = t.tm_hour, DateTime->bTime[1] = t.tm_min, DateTime->bTime[2] = t.tm_sec;
    *Version = d->ver;
    return 0;
}

short VB_FSL_SetDeviceHeader(SIGNDEVICE *Dev, SDHEADER *Header)
{
    DEVICE *d = selected(Dev);
    if (!d)
        return 9;
    for (int i = 0; i < 6; i++) {
        d->style[i] = Header->wStyle[i];
        memcpy(d->rows[i], Header->strText[i], 33);
    }
    return 0;
}

short FSL_SetTime(SIGNDEVICE *Dev)
{
    DEVICE *d = selected(Dev);
    if (!d)
        return 9;
    d->offset = 0;
    return 0;
}

/* strZDir comes without its length (the caller passes an empty one) and is not used. */
short FSL_IssueZreportE(SIGNDEVICE *Dev, const char *strZDir, int ignoreEmptyZ)
{
    DEVICE *d = selected(Dev);
    (void)strZDir;
    if (!d)
        return 9;
    if (!d->today && !ignoreEmptyZ)
        return 1;
    unsigned int n = ++d->closures;
    d->z = realloc(d->z, (n + 1) * sizeof(ZREC));
    d->z[n] = (ZREC){ d->today, d->progressive, time(NULL) + d->offset };
    d->left += d->today;
    d->today = 0;
    summary(Dev, d);
    short r = writez(Dev->strWorkDir, d, n);
    return r || !backup[0] ? r : writez(backup, d, n);
}

/* extraZDir (NULL when no extra folder is set) is read up to its NUL. */
short FSL_ReloadZreports(SIGNDEVICE *Dev, const char *extraZDir)
{
    DEVICE *d = selected(Dev);
    short r = 0;
    if (!d)
        return 9;
    for (unsigned int n = 1; n <= d->closures && !r; n++)
        r = writez(Dev->strWorkDir, d, n) || (extraZDir && extraZDir[0] && writez(extraZDir, d, n)) ? 2 : 0;
    return r;
}
