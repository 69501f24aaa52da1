/* Stand-in for Windows' user32.dll (Mono loads it as libuser32.so from beside the assembly):
   every function src/BetterDesktopTool/Win32.cs declares from user32.dll, answered by the X
   server of $DISPLAY. An HWND is an X window id; window messages travel as ClientMessage events
   (msg.h); the low-level keyboard and mouse hooks are fed by the RECORD extension. */
#include <poll.h>
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <X11/Xatom.h>
#include <X11/XKBlib.h>
#include <X11/keysym.h>
#include <X11/Xproto.h>
#include <X11/extensions/record.h>
#include "msg.h"

typedef struct { int x, y; } POINT;
typedef struct { int left, top, right, bottom; } RECT;
typedef struct { uint32_t vkCode, scanCode, flags, time; intptr_t dwExtraInfo; } KBDLLHOOKSTRUCT;
typedef struct { POINT pt; uint32_t mouseData, flags, time; intptr_t dwExtraInfo; } MSLLHOOKSTRUCT;
typedef intptr_t (*HOOKPROC)(int nCode, intptr_t wParam, intptr_t lParam);

/* One X connection per calling thread (closed when the thread ends), with a window to receive
   the answers of SendMessageTimeout. */
typedef struct { Display *d; Window answers; Atom message, answer; long cookie; } Conn;
static pthread_key_t g_connKey;
static pthread_once_t g_connOnce = PTHREAD_ONCE_INIT;

static void connFree(void *p)
{
    XCloseDisplay(((Conn *)p)->d);
    free(p);
}

static void connKeyInit(void)
{
    pthread_key_create(&g_connKey, connFree);
}

static Conn *conn(void)
{
    pthread_once(&g_connOnce, connKeyInit);
    Conn *c = pthread_getspecific(g_connKey);
    Display *d;
    if (c || !(d = XOpenDisplay(NULL)))
        return c;
    c = calloc(1, sizeof *c);
    c->d = d;
    c->answers = XCreateSimpleWindow(d, DefaultRootWindow(d), 0, 0, 1, 1, 0, 0, 0);
    c->message = XInternAtom(d, BDT_MESSAGE, False);
    c->answer = XInternAtom(d, BDT_ANSWER, False);
    pthread_setspecific(g_connKey, c);
    return c;
}

static Display *dpy(void)
{
    Conn *c = conn();
    return c ? c->d : NULL;
}

/* X errors (a window that is gone) are caught between trap() and untrap(); errors of the
   process's other connections (Mono's own) go on to the handler installed before. */
static pthread_mutex_t g_trapLock = PTHREAD_MUTEX_INITIALIZER;
static XErrorHandler g_prevHandler;
static Display *g_trapped;
static int g_error;

static int onError(Display *d, XErrorEvent *e)
{
    if (d == g_trapped)
        return g_error = 1, 0;
    return g_prevHandler ? g_prevHandler(d, e) : 0;
}

static void trap(Display *d)
{
    pthread_mutex_lock(&g_trapLock);
    g_prevHandler = XSetErrorHandler(onError);
    g_trapped = d;
    g_error = 0;
}

static int untrap(Display *d) /* 1 when no error came */
{
    XSync(d, False);
    XSetErrorHandler(g_prevHandler);
    g_trapped = NULL;
    int ok = !g_error;
    pthread_mutex_unlock(&g_trapLock);
    return ok;
}

/* The child of the root that holds w (the root itself for the root). */
static Window topLevel(Display *d, Window w)
{
    Window root, parent, *kids;
    unsigned n;
    while (XQueryTree(d, w, &root, &parent, &kids, &n))
    {
        if (kids)
            XFree(kids);
        if (parent == root || parent == None)
            return w;
        w = parent;
    }
    return 0;
}

static int matches(Display *d, Window w, const char *cls, const char *title)
{
    int ok = 1;
    if (cls)
    {
        XClassHint h = { 0 };
        ok = XGetClassHint(d, w, &h) && ((h.res_class && !strcmp(h.res_class, cls)) || (h.res_name && !strcmp(h.res_name, cls)));
        XFree(h.res_name);
        XFree(h.res_class);
    }
    if (ok && title)
    {
        char *name = NULL;
        ok = XFetchName(d, w, &name) && name && !strcmp(name, title);
        XFree(name);
    }
    return ok;
}

static Window find(Display *d, Window w, const char *cls, const char *title)
{
    Window root, parent, *kids = NULL, found = 0;
    unsigned n = 0;
    if (!XQueryTree(d, w, &root, &parent, &kids, &n))
        return 0;
    for (unsigned i = n; i-- > 0 && !found;) /* topmost first */
        found = matches(d, kids[i], cls, title) ? kids[i] : find(d, kids[i], cls, title);
    XFree(kids);
    return found;
}

/* The window whose WM_CLASS (class or instance) and WM_NAME match; NULL matches any. */
intptr_t FindWindow(const char *lpClassName, const char *lpWindowName)
{
    Display *d = dpy();
    if (!d)
        return 0;
    trap(d);
    Window w = find(d, DefaultRootWindow(d), lpClassName, lpWindowName);
    untrap(d);
    return w;
}

static int sendMessage(Conn *c, intptr_t hWnd, unsigned msg, intptr_t wParam, intptr_t lParam, Window answerTo, long cookie)
{
    if (hWnd <= InputFocus) /* 0 and 1 would mean PointerWindow and InputFocus to XSendEvent */
        return 0;
    trap(c->d);
    bdt_send(c->d, hWnd, c->message, msg, wParam, lParam, answerTo, cookie);
    return untrap(c->d);
}

intptr_t PostMessage(intptr_t hWnd, unsigned Msg, intptr_t wParam, intptr_t lParam)
{
    Conn *c = conn();
    return c && sendMessage(c, hWnd, Msg, wParam, lParam, 0, 0);
}

static long nowMs(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec * 1000L + t.tv_nsec / 1000000;
}

intptr_t SendMessageTimeout(intptr_t hWnd, unsigned Msg, intptr_t wParam, intptr_t lParam, unsigned fuFlags, unsigned uTimeout, uintptr_t *lpdwResult)
{
    Conn *c = conn();
    long cookie, deadline = nowMs() + uTimeout;
    XEvent e;
    if (!c || !sendMessage(c, hWnd, Msg, wParam, lParam, c->answers, cookie = ++c->cookie))
        return 0;
    for (;;)
    {
        while (XCheckTypedWindowEvent(c->d, c->answers, ClientMessage, &e))
            if (e.xclient.message_type == c->answer && e.xclient.data.l[0] == cookie) /* older answers were too late */
            {
                *lpdwResult = (uint32_t)e.xclient.data.l[1];
                return 1;
            }
        long left = deadline - nowMs();
        if (left <= 0)
            return 0;
        struct pollfd p = { ConnectionNumber(c->d), POLLIN, 0 };
        poll(&p, 1, left);
    }
}

int GetCursorPos(POINT *lpPoint)
{
    Display *d = dpy();
    Window root, child;
    int x, y;
    unsigned mask;
    return d && (XQueryPointer(d, DefaultRootWindow(d), &root, &child, &lpPoint->x, &lpPoint->y, &x, &y, &mask), 1);
}

/* Virtual-key codes of the keysyms that have one; letters, digits, F-keys and keypad digits by range. */
static const struct { unsigned char vk; KeySym ks; } g_keys[] = {
    { 0x08, XK_BackSpace }, { 0x09, XK_Tab }, { 0x09, XK_ISO_Left_Tab }, { 0x0C, XK_Clear }, { 0x0D, XK_Return },
    { 0x0D, XK_KP_Enter }, { 0x13, XK_Pause }, { 0x14, XK_Caps_Lock }, { 0x1B, XK_Escape }, { 0x20, XK_space },
    { 0x21, XK_Prior }, { 0x22, XK_Next }, { 0x23, XK_End }, { 0x24, XK_Home }, { 0x25, XK_Left }, { 0x26, XK_Up },
    { 0x27, XK_Right }, { 0x28, XK_Down }, { 0x2C, XK_Print }, { 0x2D, XK_Insert }, { 0x2E, XK_Delete },
    { 0x2F, XK_Help }, { 0x5B, XK_Super_L }, { 0x5C, XK_Super_R }, { 0x5D, XK_Menu }, { 0x6A, XK_KP_Multiply },
    { 0x6B, XK_KP_Add }, { 0x6D, XK_KP_Subtract }, { 0x6E, XK_KP_Decimal }, { 0x6F, XK_KP_Divide },
    { 0x90, XK_Num_Lock }, { 0x91, XK_Scroll_Lock }, { 0xA0, XK_Shift_L }, { 0xA1, XK_Shift_R },
    { 0xA2, XK_Control_L }, { 0xA3, XK_Control_R }, { 0xA4, XK_Alt_L }, { 0xA5, XK_Alt_R },
    { 0xA5, XK_ISO_Level3_Shift }, { 0xBA, XK_semicolon }, { 0xBB, XK_equal }, { 0xBC, XK_comma },
    { 0xBD, XK_minus }, { 0xBE, XK_period }, { 0xBF, XK_slash }, { 0xC0, XK_grave }, { 0xDB, XK_bracketleft },
    { 0xDC, XK_backslash }, { 0xDD, XK_bracketright }, { 0xDE, XK_apostrophe }, { 0xE2, XK_less },
    { 0x0C, XK_KP_Begin }, { 0x21, XK_KP_Prior }, { 0x22, XK_KP_Next }, { 0x23, XK_KP_End }, /* keypad, NumLock off */
    { 0x24, XK_KP_Home }, { 0x25, XK_KP_Left }, { 0x26, XK_KP_Up }, { 0x27, XK_KP_Right }, { 0x28, XK_KP_Down },
    { 0x2D, XK_KP_Insert }, { 0x2E, XK_KP_Delete },
};

static unsigned vkOf(KeySym ks)
{
    if (ks >= XK_a && ks <= XK_z)
        return 0x41 + ks - XK_a;
    if (ks >= XK_0 && ks <= XK_9)
        return 0x30 + ks - XK_0;
    if (ks >= XK_F1 && ks <= XK_F24)
        return 0x70 + ks - XK_F1;
    if (ks >= XK_KP_0 && ks <= XK_KP_9)
        return 0x60 + ks - XK_KP_0;
    for (size_t i = 0; i < sizeof g_keys / sizeof *g_keys; i++)
        if (g_keys[i].ks == ks)
            return g_keys[i].vk;
    return 0;
}

static unsigned vkOfKeycode(Display *d, int keycode) /* from the unshifted keysym, as Windows' codes are */
{
    return vkOf(XkbKeycodeToKeysym(d, keycode, 0, 0));
}

static unsigned g_xButtons; /* XBUTTON1/2 held (bits 1/2), seen by the recording thread: the core pointer mask has no bits for buttons 8/9 */

short GetAsyncKeyState(intptr_t vKey)
{
    Display *d = dpy();
    Window root, child;
    int x, y;
    unsigned mask;
    char keys[32];
    if (!d)
        return 0;
    if (vKey == 0x01 || vKey == 0x02 || vKey == 0x04) /* VK_LBUTTON, VK_RBUTTON, VK_MBUTTON */
    {
        XQueryPointer(d, DefaultRootWindow(d), &root, &child, &x, &y, &x, &y, &mask);
        return mask & (vKey == 0x01 ? Button1Mask : vKey == 0x02 ? Button3Mask : Button2Mask) ? (short)0x8000 : 0;
    }
    if (vKey == 0x05 || vKey == 0x06) /* VK_XBUTTON1, VK_XBUTTON2 */
        return g_xButtons & (vKey - 4) ? (short)0x8000 : 0;
    XQueryKeymap(d, keys);
    for (int k = 8; k < 256; k++)
        if (keys[k / 8] >> (k % 8) & 1)
        {
            unsigned vk = vkOfKeycode(d, k); /* VK_SHIFT, VK_CONTROL, VK_MENU: either side */
            if (vk == vKey || (vKey >= 0x10 && vKey <= 0x12 && (vk & ~1u) == 0xA0 + 2 * (vKey - 0x10)))
                return (short)0x8000;
        }
    return 0;
}

int GetWindowRect(intptr_t hWnd, RECT *lpRect)
{
    Display *d = dpy();
    XWindowAttributes a;
    Window child;
    int x = 0, y = 0, ok;
    if (!d || !hWnd)
        return 0;
    trap(d);
    ok = XGetWindowAttributes(d, hWnd, &a) && XTranslateCoordinates(d, hWnd, a.root, 0, 0, &x, &y, &child);
    if (!untrap(d) || !ok)
        return 0;
    /* The outer rectangle, border included, as Windows counts the frame in. */
    *lpRect = (RECT) { x - a.border_width, y - a.border_width, x + a.width + a.border_width, y + a.height + a.border_width };
    return 1;
}

/* The deepest window at the point. */
intptr_t WindowFromPoint(POINT Point)
{
    Display *d = dpy();
    if (!d)
        return 0;
    Window root = DefaultRootWindow(d), w = root, child;
    int x, y;
    trap(d);
    while (XTranslateCoordinates(d, root, w, Point.x, Point.y, &x, &y, &child) && child)
        w = child;
    untrap(d);
    return w;
}

/* Not declared in src; used by the shell32 stand-in. */
intptr_t GetDesktopWindow(void)
{
    Display *d = dpy();
    return d ? DefaultRootWindow(d) : 0;
}

/* The window manager's active window, else the focused window's top-level window; 0 for none. */
intptr_t GetForegroundWindow(void)
{
    Display *d = dpy();
    Window w = 0, root;
    Atom active, type;
    int format, revert;
    unsigned long n, after;
    unsigned char *data = NULL;
    if (!d)
        return 0;
    root = DefaultRootWindow(d);
    active = XInternAtom(d, "_NET_ACTIVE_WINDOW", True);
    if (active && XGetWindowProperty(d, root, active, 0, 1, False, XA_WINDOW, &type, &format, &n, &after, &data) == Success && n == 1)
        w = *(Window *)data;
    XFree(data);
    if (!w)
    {
        XGetInputFocus(d, &w, &revert);
        if (w == PointerRoot)
            return 0;
        trap(d);
        w = w ? topLevel(d, w) : 0;
        untrap(d);
    }
    return w == root ? 0 : w;
}

/* GA_PARENT (1): the parent; GA_ROOT (2) and GA_ROOTOWNER (3): the top-level window. */
intptr_t GetAncestor(intptr_t hWnd, unsigned gaFlags)
{
    Display *d = dpy();
    Window w = 0, root, *kids;
    unsigned n;
    if (!d || !hWnd)
        return 0;
    trap(d);
    if (gaFlags == 1)
    {
        if (XQueryTree(d, hWnd, &root, &w, &kids, &n) && kids)
            XFree(kids);
    }
    else
        w = topLevel(d, hWnd);
    return untrap(d) ? w : 0;
}

/* The class part of WM_CLASS; the length copied. */
int GetClassName(intptr_t hWnd, char *lpClassName, int nMaxCount)
{
    Display *d = dpy();
    XClassHint h = { 0 };
    int n = 0;
    if (!d || !hWnd || nMaxCount < 1)
        return 0;
    trap(d);
    if (XGetClassHint(d, hWnd, &h) && h.res_class)
    {
        n = strnlen(h.res_class, nMaxCount - 1);
        memcpy(lpClassName, h.res_class, n);
        lpClassName[n] = 0;
    }
    XFree(h.res_name);
    XFree(h.res_class);
    untrap(d);
    return n;
}

/* Low-level hooks: one thread records every key, button and motion event of the X server
   (xdotool's XTEST events included) and queues it; a dispatching thread calls the hook
   procedures with it and ends after a second without events, so that, like Windows' own
   threads, it never keeps the program (Mono) from exiting. A procedure's answer cannot hold an
   X event back, so it is ignored. */
#define MAX_HOOKS 16
#define QUEUE 256
typedef struct { int idHook; intptr_t wParam; KBDLLHOOKSTRUCT k; MSLLHOOKSTRUCT m; } HookEvent;
static struct { int idHook; HOOKPROC proc; } g_hooks[MAX_HOOKS];
static HookEvent g_queue[QUEUE];
static unsigned g_head, g_tail;
static int g_dispatching;
static pthread_mutex_t g_hookLock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t g_queued = PTHREAD_COND_INITIALIZER;
static Display *g_recordCtrl; /* the recording thread's second connection, for keysyms */
static XRecordContext g_record;

static void *dispatch(void *unused)
{
    struct timespec idle;
    HOOKPROC procs[MAX_HOOKS];
    pthread_mutex_lock(&g_hookLock);
    for (;;)
    {
        clock_gettime(CLOCK_REALTIME, &idle);
        idle.tv_sec++;
        while (g_head == g_tail)
            if (pthread_cond_timedwait(&g_queued, &g_hookLock, &idle))
            {
                g_dispatching = 0;
                pthread_mutex_unlock(&g_hookLock);
                return NULL;
            }
        HookEvent e = g_queue[g_head++ % QUEUE];
        int n = 0;
        for (int i = 0; i < MAX_HOOKS; i++)
            if (g_hooks[i].proc && g_hooks[i].idHook == e.idHook)
                procs[n++] = g_hooks[i].proc;
        pthread_mutex_unlock(&g_hookLock);
        for (int i = 0; i < n; i++)
            procs[i](0, e.wParam, e.idHook == 13 ? (intptr_t)&e.k : (intptr_t)&e.m); /* HC_ACTION */
        pthread_mutex_lock(&g_hookLock);
    }
}

static void queue(HookEvent *e)
{
    pthread_t t;
    pthread_mutex_lock(&g_hookLock);
    if (g_tail - g_head < QUEUE)
        g_queue[g_tail++ % QUEUE] = *e;
    pthread_cond_signal(&g_queued);
    if (!g_dispatching)
        g_dispatching = !pthread_create(&t, NULL, dispatch, NULL) && !pthread_detach(t);
    pthread_mutex_unlock(&g_hookLock);
}

static void onRecord(XPointer unused, XRecordInterceptData *r)
{
    xEvent *e = (xEvent *)r->data;
    if (r->category == XRecordFromServer)
    {
        int type = e->u.u.type & 0x7F, button = e->u.u.detail, down = type == KeyPress || type == ButtonPress;
        uint32_t time = e->u.keyButtonPointer.time;
        if (type == KeyPress || type == KeyRelease)
        {
            HookEvent h = { 13, 0, { vkOfKeycode(g_recordCtrl, e->u.u.detail), e->u.u.detail - 8, 0, time, 0 } };
            int alt = (e->u.keyButtonPointer.state & Mod1Mask) || (down && (h.k.vkCode == 0xA4 || h.k.vkCode == 0xA5));
            h.k.flags = (alt ? 0x20 : 0) | (down ? 0 : 0x80); /* LLKHF_ALTDOWN, LLKHF_UP */
            h.wParam = (down ? 0x0100 : 0x0101) + (alt ? 4 : 0); /* WM_(SYS)KEYDOWN / WM_(SYS)KEYUP */
            queue(&h);
        }
        else
        {
            HookEvent h = { 14, 0, { 0 }, { { e->u.keyButtonPointer.rootX, e->u.keyButtonPointer.rootY }, 0, 0, time, 0 } };
            if (type == MotionNotify)
                h.wParam = 0x0200;
            else if (button <= 3) /* left, middle, right */
                h.wParam = (button == 1 ? 0x0201 : button == 3 ? 0x0204 : 0x0207) + !down;
            else if (button <= 5 && down) /* a wheel step */
                h.wParam = 0x020A, h.m.mouseData = (uint32_t)(button == 4 ? 120 : -120) << 16;
            else if (button == 8 || button == 9)
            {
                h.wParam = down ? 0x020B : 0x020C, h.m.mouseData = (button - 7) << 16;
                g_xButtons = down ? g_xButtons | (button - 7) : g_xButtons & ~(button - 7);
            }
            if (h.wParam)
                queue(&h);
        }
    }
    XRecordFreeData(r);
}

static void *recordLoop(void *data)
{
    XRecordEnableContext(data, g_record, onRecord, NULL);
    return NULL;
}

static int recordStart(void) /* once; 1 while recording */
{
    static int started;
    Display *data;
    int major, minor;
    pthread_t t;
    if (started || !(g_recordCtrl = XOpenDisplay(NULL)) || !(data = XOpenDisplay(NULL)))
        return started;
    if (XRecordQueryVersion(g_recordCtrl, &major, &minor))
    {
        XRecordRange *range = XRecordAllocRange();
        XRecordClientSpec all = XRecordAllClients;
        range->device_events.first = KeyPress;
        range->device_events.last = MotionNotify;
        g_record = XRecordCreateContext(g_recordCtrl, 0, &all, 1, &range, 1);
        XFree(range);
        XSync(g_recordCtrl, False);
        started = g_record && !pthread_create(&t, NULL, recordLoop, data);
    }
    return started;
}

intptr_t SetWindowsHookEx(int idHook, HOOKPROC lpfn, intptr_t hMod, unsigned dwThreadId)
{
    intptr_t hHook = 0;
    if ((idHook != 13 && idHook != 14) || !lpfn) /* WH_KEYBOARD_LL, WH_MOUSE_LL */
        return 0;
    pthread_mutex_lock(&g_hookLock);
    for (int i = 0; i < MAX_HOOKS && !hHook && recordStart(); i++)
        if (!g_hooks[i].proc)
        {
            g_hooks[i].idHook = idHook;
            g_hooks[i].proc = lpfn;
            hHook = i + 1;
        }
    pthread_mutex_unlock(&g_hookLock);
    return hHook;
}

int UnhookWindowsHookEx(intptr_t hhk)
{
    int ok;
    pthread_mutex_lock(&g_hookLock);
    ok = hhk >= 1 && hhk <= MAX_HOOKS && g_hooks[hhk - 1].proc;
    if (ok)
        g_hooks[hhk - 1].proc = NULL;
    pthread_mutex_unlock(&g_hookLock);
    return ok;
}

intptr_t CallNextHookEx(intptr_t hhk, int nCode, intptr_t wParam, intptr_t lParam)
{
    return 0;
}
