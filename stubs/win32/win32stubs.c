/*
 * Stub: stands in under Mono on Linux for the Windows DLLs that OBDATEC.Core calls
 * (006_OBDATECCore/src/NativeMethods.cs). OBDATEC.Core.dll.config maps kernel32.dll
 * (GetDiskFreeSpaceEx), mpr.dll (WNetGetConnection) and netapi32.dll (NetShareEnum,
 * NetApiBufferFree) to this library, which Win32Stubs.targets builds with cc beside OBDATEC.Core.dll.
 * It answers with what this machine has: the free space of the folder's file system (statvfs),
 * no mapped drive letters (ERROR_NOT_CONNECTED) and no shares (NERR_Success with no entries).
 */
#include <stdint.h>
#include <string.h>
#include <sys/statvfs.h>

#define ERROR_NOT_CONNECTED 2250
#define NERR_SUCCESS 0

/* kernel32 GetDiskFreeSpaceEx: path as UTF-8; backslashes count as separators as in Windows paths. */
int GetDiskFreeSpaceEx(const char *directoryName, int64_t *freeBytesAvailable, int64_t *totalNumberOfBytes,
                       int64_t *totalNumberOfFreeBytes)
{
    char path[4096] = ".";
    struct statvfs info;
    size_t i;

    if (directoryName != NULL && directoryName[0] != '\0') {
        strncpy(path, directoryName, sizeof(path) - 1);
        path[sizeof(path) - 1] = '\0';
        for (i = 0; path[i] != '\0'; i++) {
            if (path[i] == '\\') {
                path[i] = '/';
            }
        }
    }

    if (statvfs(path, &info) != 0) {
        return 0;
    }

    if (freeBytesAvailable != NULL) {
        *freeBytesAvailable = (int64_t)info.f_bavail * (int64_t)info.f_frsize;
    }
    if (totalNumberOfBytes != NULL) {
        *totalNumberOfBytes = (int64_t)info.f_blocks * (int64_t)info.f_frsize;
    }
    if (totalNumberOfFreeBytes != NULL) {
        *totalNumberOfFreeBytes = (int64_t)info.f_bfree * (int64_t)info.f_frsize;
    }
    return 1;
}

/* mpr WNetGetConnection: there are no mapped drive letters here. */
int WNetGetConnection(const char *localName, char *remoteName, int *length)
{
    (void)localName;
    (void)remoteName;
    (void)length;
    return ERROR_NOT_CONNECTED;
}

/* netapi32 NetShareEnum: this machine shares nothing, so the list is empty. */
int NetShareEnum(const uint16_t *serverName, int level, void **bufPtr, int prefMaxLen, int *entriesRead,
                 int *totalEntries, int *resumeHandle)
{
    (void)serverName;
    (void)level;
    (void)prefMaxLen;
    (void)resumeHandle;
    *bufPtr = NULL;
    *entriesRead = 0;
    *totalEntries = 0;
    return NERR_SUCCESS;
}

/* netapi32 NetApiBufferFree: NetShareEnum above never hands out a buffer. */
int NetApiBufferFree(void *buffer)
{
    (void)buffer;
    return NERR_SUCCESS;
}
