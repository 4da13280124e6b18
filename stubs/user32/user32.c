/*
 * Stand-in for Windows' user32.dll, for running the program under Mono on Linux.
 * Only the four functions the program calls are here. RegisterHotKey keeps a table of the
 * registered keys and refuses a key (modifiers + virtual key) that is already registered, as
 * Windows does; no key press ever reaches the program from here. SetForegroundWindow and
 * ShowWindowAsync do nothing.
 * Built with: gcc -shared -fPIC -o stubs/user32/libuser32.so stubs/user32/user32.c
 * Mono finds it for DllImport("user32.dll") through LD_LIBRARY_PATH=stubs/user32.
 */
#include <stddef.h>

#define MAX_HOTKEYS 256

struct hotkey
{
    void *hwnd;
    int id;
    unsigned int modifiers;
    unsigned int vk;
    int used;
};

static struct hotkey hotkeys[MAX_HOTKEYS];

int RegisterHotKey(void *hwnd, int id, unsigned int modifiers, unsigned int vk)
{
    int i;
    int free_slot = -1;
    for (i = 0; i < MAX_HOTKEYS; i++)
    {
        if (hotkeys[i].used)
        {
            if (hotkeys[i].modifiers == modifiers && hotkeys[i].vk == vk)
                return 0;
        }
        else if (free_slot < 0)
            free_slot = i;
    }
    if (free_slot < 0)
        return 0;
    hotkeys[free_slot].hwnd = hwnd;
    hotkeys[free_slot].id = id;
    hotkeys[free_slot].modifiers = modifiers;
    hotkeys[free_slot].vk = vk;
    hotkeys[free_slot].used = 1;
    return 1;
}

int UnregisterHotKey(void *hwnd, int id)
{
    int i;
    for (i = 0; i < MAX_HOTKEYS; i++)
    {
        if (hotkeys[i].used && hotkeys[i].hwnd == hwnd && hotkeys[i].id == id)
        {
            hotkeys[i].used = 0;
            return 1;
        }
    }
    return 0;
}

int SetForegroundWindow(void *hwnd)
{
    return 1;
}

int ShowWindowAsync(void *hwnd, int cmdShow)
{
    return 1;
}
