/* Stand-in for the user32 functions the project imports. There are no Win32 windows under Mono: finding one finds
   none, messages to one go nowhere. Key presses sent with keybd_event are kept, so GetKeyState reports them. */
#include <stdint.h>
#include <unistd.h>
static unsigned char down[256], toggled[256];
void *FindWindow(const char *cls, const char *title) { return 0; }
int ShowWindow(intptr_t hwnd, int cmd) { return 0; }
int PostMessage(void *hwnd, int msg, intptr_t wp, intptr_t lp) { return 0; }
intptr_t SendMessage(void *hwnd, int msg, int wp, int lp) { return 0; }
int ReleaseCapture(void) { return 1; }
/* The caller pumps its own message loop: wait a moment (at most the timeout) and say input may be waiting. */
int MsgWaitForMultipleObjects(int count, void *handles, short all, int timeout, int mask)
{
    usleep((timeout >= 0 && timeout < 10 ? timeout : 10) * 1000);
    return count;
}
/* Low bit: the key is toggled on (Caps Lock ...); high bit: it is held down. */
short GetKeyState(int vk) { vk &= 255; return (short)((down[vk] ? 0x8000 : 0) | toggled[vk]); }
void keybd_event(unsigned char vk, unsigned char scan, uint32_t flags, uintptr_t extra)
{
    if (flags & 2) down[vk] = 0;
    else { if (!down[vk]) toggled[vk] ^= 1; down[vk] = 1; }
}
