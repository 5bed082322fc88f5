/* Stand-in for SFQDll.dll, the queue-calling voice system: no such system is attached, so nothing is announced. */
void SendToSFQ(const char *port, const char *style, const char *content, const char *counter, const char *reserved) { }
