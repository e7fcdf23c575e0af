/* Stands in for the Windows sound API winmm.dll (not on this machine): PlaySound, which TelreBex's
   PlayMusic calls with a WAV clip's path. Nothing is sounded; each call appends the path and flags
   as one tab-separated line to played.txt in the folder named by the environment variable
   WINMM_DIR (the current folder when unset), so a run shows which clips an announcement played. */
#include <stdio.h>
#include <stdlib.h>

int PlaySound(const char *sound, int hmod, int flags)
{
    const char *dir = getenv("WINMM_DIR");
    char path[4200];
    FILE *f;
    snprintf(path, sizeof path, "%s/played.txt", dir && *dir ? dir : ".");
    f = fopen(path, "a");
    if (!f) return 0;
    fprintf(f, "%s\t%d\n", sound ? sound : "", flags);
    fclose(f);
    return 1;
}
