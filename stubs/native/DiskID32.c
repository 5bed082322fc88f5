/* Stand-in for DiskID32.dll: no disk model or serial number can be read here, so both come back empty. */
#include <stdint.h>
int64_t DiskID32(unsigned char *model, unsigned char *serial) { *model = 0; *serial = 0; return 0; }
