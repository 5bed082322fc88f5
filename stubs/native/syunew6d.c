/* Stand-in for syunew6d.dll, the USB licence key: no key is plugged in, so finding, reading and writing it all fail. */
int FindPort(int start, char *keyPath) { return -1; }
int GetID(int *id1, int *id2, const char *keyPath) { *id1 = 0; *id2 = 0; return -1; }
int YWriteString(const char *in, short address, const char *hkey, const char *lkey, const char *keyPath) { return -1; }
int YReadString(char *out, short address, short len, const char *hkey, const char *lkey, const char *keyPath) { return -1; }
