/* Stand-in plumbing for the wireless base station and its call pads (devices not on this
   machine). The folder in the environment variable PADSTUB_DIR (the current folder when unset)
   holds two text files:
   - presses.txt: pad presses, fed by anyone at any time, one a line:
       <pad address> <command>[ <v> <type> <result>]
     e.g. "1 23" (pad 1 pressed 23, call) or "1 28,0,0,0,2,5". The command has no spaces; it is
     what the program reads back as the pad's command; v, type and result (default 0) are the
     extra values CallPadApi.GetResponseCommand hands out. Lines are read as they are appended.
   - replies.txt: every call the program makes to the devices, appended one a line, tab-separated:
     the function name, then its arguments, e.g. "TCP02_sendNumber\t0\t1\t A001\t3\t0\t3600\t". */
#include <pthread.h>
#include <stdarg.h>
#include <stdio.h>
#include <string.h>
#include <stdlib.h>
#include "feed.h"

#define MAXQ 256

static pthread_mutex_t mu = PTHREAD_MUTEX_INITIALIZER;
static press queue[MAXQ];
static int qlen;
static long offset;
static char lastDir[4096];

static const char *dir(void)
{
    const char *d = getenv("PADSTUB_DIR");
    return d && *d ? d : ".";
}

/* Queues the whole lines added to presses.txt since the last look; a new folder starts afresh. */
static void readPresses(void)
{
    char path[4200], line[512];
    if (strcmp(lastDir, dir()) != 0)
    {
        snprintf(lastDir, sizeof lastDir, "%s", dir());
        offset = 0;
        qlen = 0;
    }
    snprintf(path, sizeof path, "%s/presses.txt", lastDir);
    FILE *f = fopen(path, "r");
    if (!f)
        return;
    fseek(f, offset, SEEK_SET);
    while (fgets(line, sizeof line, f) && strchr(line, '\n'))
    {
        press x = {0};
        offset = ftell(f);
        if (sscanf(line, "%d %255s %d %d %d", &x.addr, x.cmd, &x.v, &x.type, &x.result) >= 2 && qlen < MAXQ)
            queue[qlen++] = x;
    }
    fclose(f);
}

int feed_take(int addr, press *out)
{
    int i, found = 0;
    pthread_mutex_lock(&mu);
    readPresses();
    for (i = 0; i < qlen; i++)
    {
        if (addr == 0 || queue[i].addr == addr)
        {
            *out = queue[i];
            memmove(&queue[i], &queue[i + 1], (qlen - i - 1) * sizeof(press));
            qlen--;
            found = 1;
            break;
        }
    }
    pthread_mutex_unlock(&mu);
    return found;
}

void feed_record(const char *fmt, ...)
{
    char path[4200];
    va_list ap;
    pthread_mutex_lock(&mu);
    snprintf(path, sizeof path, "%s/replies.txt", dir());
    FILE *f = fopen(path, "a");
    if (f)
    {
        va_start(ap, fmt);
        vfprintf(f, fmt, ap);
        va_end(ap);
        fputc('\n', f);
        fclose(f);
    }
    pthread_mutex_unlock(&mu);
}
