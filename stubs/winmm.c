/* Stand-in for Windows' winmm.dll (the MIDI device), built as libwinmm.so:
   mciSendString writes the command it was given to stderr and returns 0. */
#include <stdio.h>

int mciSendString(const char *command, char *returnString, unsigned int returnLength, void *callback)
{
    fprintf(stderr, "winmm: %s\n", command);
    return 0;
}
