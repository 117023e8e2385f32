/* Stand-in for Windows' user32.dll hotkey calls; Mono loads it as libuser32.so for "user32.dll".
   The key press itself is the OS's part: this only reports each call on stderr and succeeds. */
#include <stdio.h>

int RegisterHotKey(void *hwnd, int id, unsigned int modifiers, unsigned int key)
{
    fprintf(stderr, "user32: RegisterHotKey id=%d modifiers=%u key=%c\n", id, modifiers, (char)key);
    return 1;
}

int UnregisterHotKey(void *hwnd, int id)
{
    fprintf(stderr, "user32: UnregisterHotKey id=%d\n", id);
    return 1;
}
