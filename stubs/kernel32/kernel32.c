/* Stands in for Windows' kernel32.dll SetLocalTime (Helper.SetLocalTime): Mono loads this
   library for DllImport "kernel32.dll" (built as libkernel32.so by WinMain.csproj).
   It never changes this machine's clock: it writes the time asked for, as
   "yyyy-MM-dd HH:mm:ss", into SetLocalTime.txt in the temp folder ($TMPDIR, else /tmp). */
#include <stdio.h>
#include <stdlib.h>

typedef struct
{
    short wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
} SYSTEMTIME;

int SetLocalTime(const SYSTEMTIME *st)
{
    char path[4096];
    const char *dir = getenv("TMPDIR");
    FILE *f;

    snprintf(path, sizeof path, "%s/SetLocalTime.txt", dir && *dir ? dir : "/tmp");
    f = fopen(path, "w");
    if (f == NULL)
        return 0;
    fprintf(f, "%04d-%02d-%02d %02d:%02d:%02d\n",
            st->wYear, st->wMonth, st->wDay, st->wHour, st->wMinute, st->wSecond);
    return fclose(f) == 0;
}
