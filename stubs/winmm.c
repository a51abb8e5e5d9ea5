/* Stand-in for winmm.dll, the Windows sound device that the built slideshow plays its music
 * through. It plays nothing: each command that mciSendString gets is written to standard error,
 * and every command succeeds. Build it into libwinmm.so and let the slideshow find it:
 *   gcc -shared -fPIC -o stubs/libwinmm.so stubs/winmm.c
 *   LD_LIBRARY_PATH=stubs MONO_IOMAP=all mono slideshow.exe
 */
#include <stdio.h>

int mciSendString(const char *command, char *returnstring, int returnlength, void *callback)
{
    fprintf(stderr, "mciSendString: %s\n", command);
    fflush(stderr);
    return 0;
}
