/* Stands in for newqueueDevicesdk.dll, the base-station SDK that TelreBex's WirelessService
   imports (Init, unInit, LDP_* screens, TCP02_/TCP03_* call pads and rating pads). It reads the
   presses fed in presses.txt and records every call in replies.txt (see feed.c). Functions return
   0 for success; the device is never busy. */
#include <stdlib.h>
#include <string.h>
#include "feed.h"

typedef unsigned char byte;

int Init(byte channel, int comPort, int combaut, const char *ip, int port)
{
    feed_record("Init\t%d\t%d\t%d\t%s\t%d", channel, comPort, combaut, S(ip), port);
    return 0;
}

int unInit(void) { feed_record("unInit"); return 0; }
int LDP_openscreen(byte addr) { feed_record("LDP_openscreen\t%d", addr); return 0; }
int LDP_closescreen(byte addr) { feed_record("LDP_closescreen\t%d", addr); return 0; }
int LDP_resetscreen(byte addr) { feed_record("LDP_resetscreen\t%d", addr); return 0; }
int LDP_setBrightness(byte addr, int value) { feed_record("LDP_setBrightness\t%d\t%d", addr, value); return 0; }
int LDP_showContent(byte addr, byte area, const char *content) { feed_record("LDP_showContent\t%d\t%d\t%s", addr, area, S(content)); return 0; }

/* The oldest press of pad addr, or "": malloc'd, since the caller's marshaller frees it. */
static char *command(int addr)
{
    press p;
    return strdup(feed_take(addr, &p) ? p.cmd : "");
}

int TCP03_isDeviceBusy(void) { return 0; }
int TCP03_BroadCast(int maxAddr) { feed_record("TCP03_BroadCast\t%d", maxAddr); return 0; }
char *TCP03_GetCallPadCommand(int addr) { return command(addr); }
int TCP03_ResponseCommand(int addr, int waitpersons, int yblnums, int isLogin)
{
    feed_record("TCP03_ResponseCommand\t%d\t%d\t%d\t%d", addr, waitpersons, yblnums, isLogin);
    return 0;
}
int TCP03_Apprisemachine_sendStar(int addr, byte star) { feed_record("TCP03_Apprisemachine_sendStar\t%d\t%d", addr, star); return 0; }
int TCP03_sendNumber(int addr, const char *number, int waitpersons, int serviceouttime)
{
    feed_record("TCP03_sendNumber\t%d\t%s\t%d\t%d", addr, S(number), waitpersons, serviceouttime);
    return 0;
}

int TCP02_isDeviceBusy(void) { return 0; }
int TCP02_BroadCast(int minAddr, int maxAddr) { feed_record("TCP02_BroadCast\t%d\t%d", minAddr, maxAddr); return 0; }
char *TCP02_GetCallPadCommand(int addr) { return command(addr); }
int TCP02_ResponseCommand(int addr, int waitpersons, int yblnums, byte ret)
{
    feed_record("TCP02_ResponseCommand\t%d\t%d\t%d\t%d", addr, waitpersons, yblnums, ret);
    return 0;
}
int TCP02_responselogin(int addr, int waitpersons, int yblnums, const char *staffname, byte ret)
{
    feed_record("TCP02_responselogin\t%d\t%d\t%d\t%s\t%d", addr, waitpersons, yblnums, S(staffname), ret);
    return 0;
}
int TCP02_Apprisemachine_sendStar(int addr, byte star) { feed_record("TCP02_Apprisemachine_sendStar\t%d\t%d", addr, star); return 0; }
int TCP02_sendNumber(int succ, int addr, const char *number, int waitpersons, int daynums, int serviceouttime, const char *numbername)
{
    feed_record("TCP02_sendNumber\t%d\t%d\t%s\t%d\t%d\t%d\t%s", succ, addr, S(number), waitpersons, daynums, serviceouttime, S(numbername));
    return 0;
}
