/* Stand-in for the Win32 calls the module makes (kernel32) over POSIX: Sleep, CloseHandle and
   LockFileEx. A handle is a file descriptor. Called members only. */
#include <stdint.h>
#include <sys/file.h>
#include <time.h>
#include <unistd.h>

void Sleep(uint32_t milliseconds)
{
    struct timespec t = { milliseconds / 1000, milliseconds % 1000 * 1000000L };
    nanosleep(&t, 0);
}

int CloseHandle(void *handle) { return close((int)(intptr_t)handle) == 0; }

/* Flag 2: exclusive, flag 1: fail at once. Nonzero on success. */
int LockFileEx(void *handle, uint32_t flags, uint32_t reserved, uint32_t low, uint32_t high, void *overlapped)
{
    return flock((int)(intptr_t)handle, (flags & 2 ? LOCK_EX : LOCK_SH) | (flags & 1 ? LOCK_NB : 0)) == 0;
}
