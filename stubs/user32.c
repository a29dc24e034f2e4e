/*
 * Stand-in for Windows' user32.dll: the three calls that eMouse makes (GetAsyncKeyState,
 * mouse_event and keybd_event), done over X11. The state comes from XQueryKeymap and
 * XQueryPointer, and input is sent with the XTest extension. Mono loads this library for
 * "user32.dll" when its folder is on LD_LIBRARY_PATH.
 * Build: gcc -shared -fPIC -o libuser32.so user32.c -lX11 -lXtst
 */
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <X11/extensions/XTest.h>
#include <pthread.h>
#include <time.h>

#define KEYEVENTF_KEYUP 0x02
#define MOUSEEVENTF_LEFTDOWN 0x02
#define MOUSEEVENTF_LEFTUP 0x04
#define MOUSEEVENTF_RIGHTDOWN 0x08
#define MOUSEEVENTF_RIGHTUP 0x10

static Display *display;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static char keymap[32];
static double keymap_time;

/* Windows virtual-key code to X keysym; 0 where the key has none here. */
static KeySym keysym_of(int vk)
{
    if (vk >= 'A' && vk <= 'Z') return XK_a + (vk - 'A');
    if (vk >= '0' && vk <= '9') return XK_0 + (vk - '0');
    if (vk >= 0x70 && vk <= 0x7B) return XK_F1 + (vk - 0x70);
    if (vk >= 0x60 && vk <= 0x69) return XK_KP_0 + (vk - 0x60);
    switch (vk)
    {
        case 0x08: return XK_BackSpace;
        case 0x09: return XK_Tab;
        case 0x0D: return XK_Return;
        case 0x10: case 0xA0: return XK_Shift_L;
        case 0xA1: return XK_Shift_R;
        case 0x11: case 0xA2: return XK_Control_L;
        case 0xA3: return XK_Control_R;
        case 0x12: case 0xA4: return XK_Alt_L;
        case 0xA5: return XK_Alt_R;
        case 0x13: return XK_Pause;
        case 0x14: return XK_Caps_Lock;
        case 0x1B: return XK_Escape;
        case 0x20: return XK_space;
        case 0x21: return XK_Prior;
        case 0x22: return XK_Next;
        case 0x23: return XK_End;
        case 0x24: return XK_Home;
        case 0x25: return XK_Left;
        case 0x26: return XK_Up;
        case 0x27: return XK_Right;
        case 0x28: return XK_Down;
        case 0x2C: return XK_Print;
        case 0x2D: return XK_Insert;
        case 0x2E: return XK_Delete;
        case 0x5B: return XK_Super_L;
        case 0x5C: return XK_Super_R;
        case 0x5D: return XK_Menu;
        case 0x6A: return XK_KP_Multiply;
        case 0x6B: return XK_KP_Add;
        case 0x6D: return XK_KP_Subtract;
        case 0x6E: return XK_KP_Decimal;
        case 0x6F: return XK_KP_Divide;
        case 0x90: return XK_Num_Lock;
        case 0x91: return XK_Scroll_Lock;
        case 0xBA: return XK_semicolon;
        case 0xBB: return XK_equal;
        case 0xBC: return XK_comma;
        case 0xBD: return XK_minus;
        case 0xBE: return XK_period;
        case 0xBF: return XK_slash;
        case 0xC0: return XK_grave;
        case 0xDB: return XK_bracketleft;
        case 0xDC: return XK_backslash;
        case 0xDD: return XK_bracketright;
        case 0xDE: return XK_apostrophe;
    }
    return 0;
}

/* The library's own connection, opened on first use; the caller holds the lock. */
static Display *get_display(void)
{
    if (display == NULL)
    {
        XInitThreads();
        display = XOpenDisplay(NULL);
    }
    return display;
}

static int keycode_of(int vk)
{
    KeySym sym = keysym_of(vk & 0xFF);
    return sym == 0 ? 0 : XKeysymToKeycode(get_display(), sym);
}

/* The high bit (a negative short) while the key or button is down, 0 otherwise. */
short GetAsyncKeyState(int vk)
{
    short state = 0;
    pthread_mutex_lock(&lock);
    Display *d = get_display();
    if (d != NULL)
    {
        if (vk == 1 || vk == 2)
        {
            Window root, child;
            int rx, ry, wx, wy;
            unsigned int mask = 0;
            XQueryPointer(d, DefaultRootWindow(d), &root, &child, &rx, &ry, &wx, &wy, &mask);
            if (mask & (vk == 1 ? Button1Mask : Button3Mask)) state = (short)0x8000;
        }
        else
        {
            int code = keycode_of(vk);
            if (code != 0)
            {
                /* One keymap serves the calls of a millisecond, so a caller can poll every key. */
                struct timespec now;
                clock_gettime(CLOCK_MONOTONIC, &now);
                double ms = now.tv_sec * 1000.0 + now.tv_nsec / 1e6;
                if (ms - keymap_time > 1)
                {
                    XQueryKeymap(d, keymap);
                    keymap_time = ms;
                }
                if (keymap[code / 8] & (1 << (code % 8))) state = (short)0x8000;
            }
        }
    }
    pthread_mutex_unlock(&lock);
    return state;
}

void mouse_event(unsigned int flags, int dx, int dy, unsigned int data, unsigned long extra)
{
    pthread_mutex_lock(&lock);
    Display *d = get_display();
    if (d != NULL)
    {
        if (flags & MOUSEEVENTF_LEFTDOWN) XTestFakeButtonEvent(d, 1, True, CurrentTime);
        if (flags & MOUSEEVENTF_LEFTUP) XTestFakeButtonEvent(d, 1, False, CurrentTime);
        if (flags & MOUSEEVENTF_RIGHTDOWN) XTestFakeButtonEvent(d, 3, True, CurrentTime);
        if (flags & MOUSEEVENTF_RIGHTUP) XTestFakeButtonEvent(d, 3, False, CurrentTime);
        XFlush(d);
    }
    pthread_mutex_unlock(&lock);
}

void keybd_event(unsigned char vk, unsigned char scan, unsigned int flags, unsigned long extra)
{
    pthread_mutex_lock(&lock);
    Display *d = get_display();
    int code = d == NULL ? 0 : keycode_of(vk);
    if (code != 0)
    {
        XTestFakeKeyEvent(d, code, (flags & KEYEVENTF_KEYUP) ? False : True, CurrentTime);
        XFlush(d);
    }
    pthread_mutex_unlock(&lock);
}
