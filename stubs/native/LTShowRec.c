/* Stand-in for LTShowRec.dll of the phone / caller-ID card: no card, so no tone is dialled and no line state is read. */
int DiaDTMF(int channel, unsigned char digit) { return 0; }
void GetKHTState(int channel, short *state) { *state = 0; }
