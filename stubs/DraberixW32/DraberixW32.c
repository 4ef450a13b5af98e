/* Stand-in for DraberixW32.dll, the Windows printer DLL: TextoDual (called by ETIQ) sends the
   command text to the port; here it is appended to spool/<port>. Returns 1 when written. */
#include "../spool.h"

int TextoDual(const char *texto, const char *porta)
{
    FILE *f = spool(porta, "ab");
    if (!f) return 0;
    fputs(texto, f);
    fclose(f);
    return 1;
}
