/* Stand-in for the kernel32 functions the project imports, doing the plain thing on Linux. */
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <time.h>
#include <fcntl.h>
static char module_marker;
/* A loaded module always answers with a handle, as Windows does for the running program. */
void *GetModuleHandleA(const char *name) { return &module_marker; }
int SetEnvironmentVariableA(const char *name, const char *value)
{ return (value ? setenv(name, value, 1) : unsetenv(name)) == 0; }
typedef struct { uint16_t y, mo, dow, d, h, mi, s, ms; } SYSTEMTIME;
void GetSystemTime(SYSTEMTIME *st)
{
    struct timespec ts; clock_gettime(CLOCK_REALTIME, &ts);
    struct tm t; gmtime_r(&ts.tv_sec, &t);
    st->y = t.tm_year + 1900; st->mo = t.tm_mon + 1; st->dow = t.tm_wday; st->d = t.tm_mday;
    st->h = t.tm_hour; st->mi = t.tm_min; st->s = t.tm_sec; st->ms = ts.tv_nsec / 1000000;
}
/* Setting the clock needs rights a user program does not have; the call fails as it does on Windows then. */
int SetSystemTime(const SYSTEMTIME *st) { return 0; }
/* Opens the file read/write as asked; answers INVALID_HANDLE_VALUE (-1) when it cannot. */
intptr_t CreateFile(const char *name, uint32_t access, uint32_t share, void *sec, uint32_t disp, uint32_t flags, void *tmpl)
{
    int mode = (access & 0x40000000) ? ((access & 0x80000000) ? O_RDWR : O_WRONLY) : O_RDONLY;
    if (disp == 1 || disp == 2 || disp == 4) mode |= O_CREAT;
    return open(name, mode, 0644);
}
