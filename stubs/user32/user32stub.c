/* Stand-in for the user32.dll functions the program imports, which Mono's own user32 mapping
 * lacks in whole or in part. There is no window DC here: GetWindowDC gives none, so the caller
 * skips its border, and ReleaseDC releases nothing. GetWindowLong/SetWindowLong keep the values
 * set for each window and index (0 until set). TelsaLix.exe.config maps user32.dll to this
 * library. */
#include <stddef.h>

void *GetWindowDC(void *hwnd)
{
    (void)hwnd;
    return NULL;
}

int ReleaseDC(void *hwnd, void *hdc)
{
    (void)hwnd;
    (void)hdc;
    return 0;
}

#define MAX_LONGS 1024

static struct { void *hwnd; int index; int value; } longs[MAX_LONGS];
static int count;

static int find(void *hwnd, int index)
{
    for (int i = 0; i < count; i++)
        if (longs[i].hwnd == hwnd && longs[i].index == index)
            return i;
    return -1;
}

int GetWindowLong(void *hwnd, int index)
{
    int i = find(hwnd, index);
    return i < 0 ? 0 : longs[i].value;
}

int SetWindowLong(void *hwnd, int index, int value)
{
    int i = find(hwnd, index);
    if (i < 0) {
        if (count == MAX_LONGS)
            return 0;
        i = count++;
        longs[i].hwnd = hwnd;
        longs[i].index = index;
        longs[i].value = 0;
    }
    int old = longs[i].value;
    longs[i].value = value;
    return old;
}
