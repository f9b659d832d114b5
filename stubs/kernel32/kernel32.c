/* Stand-in for the two kernel32.dll calls frm_login makes (CreateMutex, ReleaseMutex), mapped for
 * Mono by the dllmap in App.config. A named mutex is a lock file: the first process to create a
 * name holds it; a later CreateMutex of the same name sets the last error to ERROR_ALREADY_EXISTS. */
#include <errno.h>
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <sys/file.h>
#include <unistd.h>

#define ERROR_ALREADY_EXISTS 183

intptr_t CreateMutex(void *attributes, int initialOwner, const char *name)
{
    char path[512];
    snprintf(path, sizeof path, "/tmp/kernel32-mutex-%s", name ? name : "");
    int fd = open(path, O_CREAT | O_RDWR, 0600);
    if (fd < 0)
        return 0;
    int first = flock(fd, LOCK_EX | LOCK_NB) == 0;
    flock(fd, LOCK_SH);
    errno = first ? 0 : ERROR_ALREADY_EXISTS;
    return fd + 1;
}

intptr_t ReleaseMutex(intptr_t handle)
{
    errno = 0;
    return handle != 0;
}
