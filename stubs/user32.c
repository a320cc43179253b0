/* Stand-in for Windows' user32.dll, built as libuser32.so: there are no Windows desktop
   windows here, so FindWindow finds none and GetWindowThreadProcessId gives process id 0. */
#include <stddef.h>

void *FindWindow(const char *className, const char *windowName)
{
    return NULL;
}

unsigned int GetWindowThreadProcessId(void *window, unsigned int *processId)
{
    if (processId) *processId = 0;
    return 0;
}
