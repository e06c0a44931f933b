/* Stand-in for kernel32.dll's GetVolumeInformation, the one kernel32 call dt.Database makes that
   Mono does not serve. The program's build compiles it off Windows into its output folder as
   libkernel32.so, and App.config maps kernel32.dll onto it. It fills the serial number from the
   file system that holds the root it is given; the other buffers are left alone and may be null. */
#include <sys/statvfs.h>

/* maximumComponentLength and fileSystemFlags come by value, as dt.Database declares them. */
int GetVolumeInformation(const char *rootPathName, char *volumeNameBuffer, int volumeNameSize,
                         unsigned int *volumeSerialNumber, int maximumComponentLength,
                         int fileSystemFlags, char *fileSystemNameBuffer, int fileSystemNameSize)
{
    char path[4096];
    int i = 0;
    struct statvfs fileSystem;
    /* Drive letters mean nothing here, so "C:\" names "/". */
    const char *p = (rootPathName[0] != '\0' && rootPathName[1] == ':') ? rootPathName + 2 : rootPathName;
    for (; p[i] != '\0' && i < (int)sizeof(path) - 1; i++)
        path[i] = p[i] == '\\' ? '/' : p[i];
    path[i] = '\0';
    if (statvfs(path, &fileSystem) != 0)
        return 0;
    if (volumeSerialNumber != 0)
        *volumeSerialNumber = (unsigned int)fileSystem.f_fsid;
    return 1;
}
