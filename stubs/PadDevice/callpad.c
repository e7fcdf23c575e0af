/* Stands in for the call-pad library that syvaTra.CallPadApi opens from its folder (CallPad.dll):
   the base station's driver for the wireless call pads, rating pads and small LED panels. It
   reads the presses fed in presses.txt and records every call in replies.txt (see feed.c).
   Functions return nonzero for success. */
#include <string.h>
#include "feed.h"

typedef unsigned char byte;

static __thread char lastCmd[256];

int Connect(byte comport) { feed_record("Connect\t%d", comport); return 1; }
int Disconnect(void) { feed_record("Disconnect"); return 1; }
int ScanDevice(byte addr, int waitPersons) { feed_record("ScanDevice\t%d\t%d", addr, waitPersons); return 1; }

/* The oldest press of pad *addr (of any pad when *addr is 0): fills the four values and returns
   its command, or "" when there is none. The text stays valid until the thread's next call. */
const char *GetResponseCommand(int *addr, int *v, int *type, int *result)
{
    press p;
    lastCmd[0] = 0;
    if (feed_take(*addr, &p))
    {
        *addr = p.addr;
        *v = p.v;
        *type = p.type;
        *result = p.result;
        strcpy(lastCmd, p.cmd);
    }
    return lastCmd;
}

int setNumber(byte addr, const char *number, int bltime) { feed_record("setNumber\t%d\t%s\t%d", addr, S(number), bltime); return 1; }
int setLoginInfo(byte addr, const char *info) { feed_record("setLoginInfo\t%d\t%s", addr, S(info)); return 1; }
int CallPadClearHistoryRecord(byte addr) { feed_record("CallPadClearHistoryRecord\t%d", addr); return 1; }
int CallPadreponse(byte addr, const char *cmd) { feed_record("CallPadreponse\t%d\t%s", addr, S(cmd)); return 1; }
int CallPad_LcdLine1Send(byte addr, const char *content) { feed_record("CallPad_LcdLine1Send\t%d\t%s", addr, S(content)); return 1; }
int Apprisemachine_sendStar(byte addr, byte star) { feed_record("Apprisemachine_sendStar\t%d\t%d", addr, star); return 1; }
int Apprisemachine_sendApriseTimeout(byte addr, int timeout) { feed_record("Apprisemachine_sendApriseTimeout\t%d\t%d", addr, timeout); return 1; }
int Apprisemachine_welcome(byte addr) { feed_record("Apprisemachine_welcome\t%d", addr); return 1; }
int Apprisemachine_apprise(byte addr) { feed_record("Apprisemachine_apprise\t%d", addr); return 1; }

int SendContent(int ledAddr, int lineNo, const char *content, byte align, byte rowlen)
{
    feed_record("SendContent\t%d\t%d\t%s\t%d\t%d", ledAddr, lineNo, S(content), align, rowlen);
    return 1;
}

int COMP_Led_SendContent(int ledAddr, int x, int y, int w, int h, const char *content)
{
    feed_record("COMP_Led_SendContent\t%d\t%d\t%d\t%d\t%d\t%s", ledAddr, x, y, w, h, S(content));
    return 1;
}
