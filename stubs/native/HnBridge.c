/* Stand-in for HnBridge.dll, the socket bridge of the insurance centre (018 ObleNor ZnIsystem): the centre cannot be
   reached from here, so Initialize fails (not 1), no message entity is created and every other call fails. */
#include <string.h>
int Initialize(const char *ip, int port, int sndBuf, int recvBuf) { return -1; }
int CreateInstace(void) { return -1; }
int SetParam(int h, const char *name, const char *value) { return -1; }
int InsertDataSet(int h) { return -1; }
int InsertRow(int h) { return -1; }
int SetField(int h, const char *name, const char *value) { return -1; }
int EndRow(int h, int rowId) { return -1; }
int EndDataSet(int h, const char *name) { return -1; }
int Run(int h) { return -1; }
int GetParam(int h, const char *name, unsigned char *value, unsigned int max) { if (max) value[0] = 0; return -1; }
int LocateDataSet(int h, const char *name) { return -1; }
int GetRowSize(int h) { return 0; }
int GetFieldValue(int h, const char *name, unsigned char *value, unsigned int max) { if (max) value[0] = 0; return -1; }
int NextRow(int h) { return -1; }
int GetSysMessage(int h, unsigned char *msg, int max)
{
    const char *s = "无法连接医保中心";
    if (max > 0) { strncpy((char *)msg, s, max - 1); msg[max - 1] = 0; }
    return 1;
}
