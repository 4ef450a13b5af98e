/* Stand-in for TSCLIB.dll, the TSC label printer library called by ETIQ: each call appends the
   TSPL command it sends to spool/<printer name given to openport>. windowsfont, which the real library
   renders through Windows fonts as a bitmap, is written as a WINDOWSFONT line with its arguments. */
#include <stdarg.h>
#include <string.h>
#include "../spool.h"

static char porta[256];

static int cmd(const char *fmt, ...)
{
    va_list ap;
    FILE *f;
    if (!porta[0] || !(f = spool(porta, "ab"))) return 0;
    va_start(ap, fmt);
    vfprintf(f, fmt, ap);
    va_end(ap);
    fputs("\r\n", f);
    fclose(f);
    return 1;
}

int openport(const char *printername) { snprintf(porta, sizeof porta, "%s", printername); return porta[0] != 0; }
int closeport(void) { porta[0] = 0; return 1; }
int clearbuffer(void) { return cmd("CLS"); }
int sendcommand(const char *c) { return cmd("%s", c); }
int printlabel(const char *set, const char *copy) { return cmd("PRINT %s,%s", set, copy); }

int setup(const char *width, const char *height, const char *speed, const char *density, const char *sensor,
          const char *vertical, const char *offset)
{
    return cmd("SIZE %s mm, %s mm\r\nSPEED %s\r\nDENSITY %s\r\n%s %s mm, %s mm", width, height, speed, density,
               strcmp(sensor, "1") == 0 ? "BLINE" : "GAP", vertical, offset);
}

int barcode(const char *x, const char *y, const char *type, const char *height, const char *readable,
            const char *rotation, const char *narrow, const char *wide, const char *code)
{
    return cmd("BARCODE %s,%s,\"%s\",%s,%s,%s,%s,%s,\"%s\"", x, y, type, height, readable, rotation, narrow, wide, code);
}

int windowsfont(int x, int y, int fontheight, int rotation, int fontstyle, int fontunderline, const char *face,
                const char *content)
{
    return cmd("WINDOWSFONT %d,%d,%d,%d,%d,%d,\"%s\",\"%s\"", x, y, fontheight, rotation, fontstyle, fontunderline, face, content);
}
