/* Stand-in for DllColleterEth.dll, the DLL of the networked order/collector terminals called by
   Draberix/Draberix.Cmt. Terminal t (its position in the program's list) on port p shows prompts (one line
   each) and prints what it is sent on spool/<p>-<t>; its keyed answers are read line by line from
   spool/<p>-<t>.in, each line taken off the file when read. */
#include <stdlib.h>
#include <string.h>
#include "../spool.h"

static int porta, terminais, ultimo;

static FILE *terminal(int t, const char *ext, const char *mode)
{
    char nome[64];
    snprintf(nome, sizeof nome, "%d-%d%s", porta, t, ext);
    return spool(nome, mode);
}

static int escreve(int t, const char *msg, const char *fim)
{
    FILE *f = terminal(t, "", "ab");
    if (!f) return 0;
    fputs(msg, f);
    fputs(fim, f);
    fclose(f);
    return 1;
}

int AbrirPorta(int p) { porta = p; return 1; }
int Sinal(int t) { if (t >= terminais) terminais = t + 1; return 1; }
int Envia(int t, const char *msg) { return escreve(t, msg, "\n"); }
int Imprimir(int t, const char *msg) { return escreve(t, msg, ""); }
int GetNrTerminal(void) { return ultimo; }

char *Recebe(void)
{
    char buf[4096], *resto;
    size_t n;
    FILE *f;
    for (int t = 0; t < terminais; t++)
    {
        if (!(f = terminal(t, ".in", "rb"))) continue;
        n = fread(buf, 1, sizeof buf - 1, f);
        fclose(f);
        buf[n] = 0;
        if (!n) continue;
        resto = strchr(buf, '\n');
        if (resto) *resto++ = 0; else resto = buf + n;
        if ((f = terminal(t, ".in", "wb"))) { fputs(resto, f); fclose(f); }
        buf[strcspn(buf, "\r")] = 0;
        ultimo = t;
        return strdup(buf);
    }
    return strdup("");
}
