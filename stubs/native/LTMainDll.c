/* Stand-in for LTMainDll.dll, the phone / caller-ID card driver: no card is installed, so the system starts with no
   channel, every channel call fails and no caller ID or event ever comes. */
#include <stddef.h>
int LT_InitializeSystem(int handle, int mode) { return 0; }
int LT_CloseSystem(int handle) { return 0; }
int LT_CheckSerialNo(int channel, int serialNo) { return 0; }
int LT_SetChannelNumber(int channel, int p1, int number) { return 0; }
int LT_TelHookOnOff(int channel, unsigned char onOff) { return 0; }
int LT_DialNumber(int channel, char *number) { return 0; }
char *LT_GetCallerID(int channel) { return NULL; }
void LT_SetCallbackFun(void *callback, int userData) { }
