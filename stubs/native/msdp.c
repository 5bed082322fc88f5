/* Stand-in for msdp.dll, the SMS service client: the SMS servers cannot be reached from here, so every call fails
   with -1 and reports nothing sent and no balance. */
int SkInit(const char *user, const char *pwd, const char *id, int codeType, const char *host, int port, const char *log, const char *ver) { return -1; }
int SkLogout(void) { return -1; }
int SkMultiSend(int mode, const char *phones, const char *content, const char *fmt, const char *timer, unsigned char *readDate, unsigned char *extNumber, int *msgNo, int *msgNoLen)
{ *msgNo = 0; *msgNoLen = 0; return -1; }
int SkQueryAccu(int *accu) { *accu = 0; return -1; }
int SkModifyPwd(const char *pwd) { return -1; }
int SkCheckContent(const char *content, unsigned char *result) { return -1; }
