/* Shared by the C device stand-ins (DraberixW32.dll, TSCLIB.dll, DllColleterEth.dll):
   opens spool/<name> under the current folder, the file of one port or terminal. */
#include <stdio.h>
#include <sys/stat.h>

static FILE *spool(const char *name, const char *mode)
{
    char path[1024];
    mkdir("spool", 0777);
    snprintf(path, sizeof path, "spool/%s", name);
    return fopen(path, mode);
}
