/* Stand-in for Windows' user32.dll on Linux/X11: only GetAsyncKeyState, the one function SWeb
 * calls, read from the X server's keyboard. Mono resolves "user32.dll" to libuser32.so.
 * Build: gcc -shared -fPIC -o libuser32.so user32.c -lX11 -lpthread */
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <pthread.h>

static pthread_mutex_t mutex = PTHREAD_MUTEX_INITIALIZER;
static Display *display;
static unsigned char abajo[256]; /* whether each virtual-key code was down at its previous call */

/* Up to two keysyms for a virtual-key code; 0 when it has none. */
static void teclas(int vk, KeySym *ks)
{
    ks[0] = ks[1] = 0;
    if (vk >= 'A' && vk <= 'Z') ks[0] = XK_a + (vk - 'A');
    else if (vk >= '0' && vk <= '9') ks[0] = XK_0 + (vk - '0');
    else if (vk >= 0x70 && vk <= 0x87) ks[0] = XK_F1 + (vk - 0x70);
    else switch (vk) {
    case 0x08: ks[0] = XK_BackSpace; break;
    case 0x09: ks[0] = XK_Tab; break;
    case 0x0D: ks[0] = XK_Return; break;
    case 0x10: ks[0] = XK_Shift_L; ks[1] = XK_Shift_R; break;
    case 0x11: ks[0] = XK_Control_L; ks[1] = XK_Control_R; break;
    case 0x12: ks[0] = XK_Alt_L; ks[1] = XK_Alt_R; break;
    case 0x1B: ks[0] = XK_Escape; break;
    case 0x20: ks[0] = XK_space; break;
    case 0x25: ks[0] = XK_Left; break;
    case 0x26: ks[0] = XK_Up; break;
    case 0x27: ks[0] = XK_Right; break;
    case 0x28: ks[0] = XK_Down; break;
    case 0xA0: ks[0] = XK_Shift_L; break;
    case 0xA1: ks[0] = XK_Shift_R; break;
    case 0xA2: ks[0] = XK_Control_L; break;
    case 0xA3: ks[0] = XK_Control_R; break;
    case 0xA4: ks[0] = XK_Alt_L; break;
    case 0xA5: ks[0] = XK_Alt_R; break;
    }
}

short GetAsyncKeyState(int vKey)
{
    KeySym ks[2];
    char mapa[32];
    int i, pulsada = 0, mapeada = 0;
    short estado = 0;

    if (vKey < 0 || vKey > 255) return 0;
    teclas(vKey, ks);
    if (ks[0] == 0) return 0;
    pthread_mutex_lock(&mutex);
    if (display == NULL) display = XOpenDisplay(NULL);
    if (display != NULL) {
        XQueryKeymap(display, mapa);
        for (i = 0; i < 2; i++) {
            KeyCode kc = ks[i] ? XKeysymToKeycode(display, ks[i]) : 0;
            if (kc == 0) continue;
            mapeada = 1;
            if (mapa[kc / 8] & (1 << (kc % 8))) pulsada = 1;
        }
        if (mapeada && pulsada) estado = (short)(abajo[vKey] ? 0x8000 : 0x8001);
        abajo[vKey] = (unsigned char)pulsada;
    }
    pthread_mutex_unlock(&mutex);
    return estado;
}
