/* Stand-in for the native protection runtime znab.dll / znab64.dll that obvozo.Startup loads.
   It answers as the runtime does when its check passes and decodes nothing: EncryptString returns no text. */
#include <stdint.h>
static char base_marker;
int CheckRuntime(void *image_base) { return image_base ? 0 : 1; }
int MainDLL(void *runtime_base, void *image_base) { return 1; }
void *GetModuleBase(const char *module_name) { return &base_marker; }
const char *EncryptString(void *image_base, int index) { return ""; }
