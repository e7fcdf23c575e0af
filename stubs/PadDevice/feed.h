/* Shared by the two pad-device stand-ins (callpad.c, newqueuesdk.c): where the pads' presses come
   from and where the replies to the pads go. See feed.c. */
#ifndef PADSTUB_FEED_H
#define PADSTUB_FEED_H

typedef struct
{
    int addr, v, type, result;
    char cmd[256];
} press;

/* Takes the oldest press not yet taken of pad addr (of any pad when addr is 0); 0 when none. */
int feed_take(int addr, press *out);
/* Appends one line, printf-style, to the replies file. */
void feed_record(const char *fmt, ...);

#define S(x) ((x) ? (x) : "")

#endif
