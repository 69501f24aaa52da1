/* Stand-in for BetterDesktopToolServer.exe, the native overview and virtual-desktop server (a
   renderer and host program, not rebuilt): an unmapped X window of DesktopInterface's
   WINDOW_CLASS and WINDOW_TEXT that answers every message DesktopInterface sends (msg.h) and keeps
   the state they set and read, without drawing anything. It prints one line per message. */
#include <stdio.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include "msg.h"

#define MESSAGES(X) \
    X(EXPOSE_TOGGLEALLWINDOW, 0x0401) X(EXPOSE_TOGGLEAPPWINDOWS, 0x0402) \
    X(EXPOSE_TOGGLENONMINIMIZEDWINDOW, 0x0403) X(EXPOSE_TOGGLEMINIMIZEDWINDOW, 0x0404) \
    X(EXPOSE_TOGGLESPACES, 0x0405) X(EXPOSE_GETSTATE, 0x0406) X(EXPOSE_SETWINDOWSCREENS, 0x0407) \
    X(EXPOSE_GETWINDOWSCREENS, 0x0408) X(EXPOSE_SETSPACESSCREENS, 0x0409) X(EXPOSE_GETSPACESSCREENS, 0x040A) \
    X(EXPOSE_SETARRANGEREGULAR, 0x040B) X(EXPOSE_LEAVEALL, 0x040C) X(EXPOSE_SETANIMATIONSPEED, 0x040D) \
    X(EXPOSE_GETANIMATIONSPEED, 0x040E) X(EXPOSE_SETSHOWTOPLEVELONLY, 0x040F) \
    X(EXPOSE_GETSHOWTOPLEVELONLY, 0x0410) X(EXPOSE_SETENABLEKEYBOARDSELECTION, 0x0411) \
    X(EXPOSE_GETENABLEKEYBOARDSELECTION, 0x0412) X(EXPOSE_SHOWPRIVATEONLYUSAGE, 0x0413) \
    X(VIRTUALDESKTOP_SETENABLED, 0x0414) X(VIRTUALDESKTOP_GETENABLED, 0x0415) \
    X(VIRTUALDESKTOP_GETHORIZONTALCOUNT, 0x0416) X(VIRTUALDESKTOP_GETVERTICALCOUNT, 0x0417) \
    X(VIRTUALDESKTOP_SETCOUNT, 0x0418) X(VIRTUALDESKTOP_SWITCH, 0x0419) \
    X(VIRTUALDESKTOP_GETHORIZONTALINDEX, 0x041A) X(VIRTUALDESKTOP_GETVERTICALINDEX, 0x041B) \
    X(VIRTUALDESKTOP_SET_ACTIVATION_BEHAVIOUR, 0x041C) X(VIRTUALDESKTOP_GET_ACTIVATION_BEHAVIOUR, 0x041D) \
    X(VIRTUALDESKTOP_UPDATE_GLOBAL_WINDOWS, 0x041E) X(VIRTUALDESKTOP_UPDATE_IGNORED_WINDOWS, 0x041F) \
    X(VIRTUALDESKTOP_CRITICALAPPLICATIONLEFT, 0x0420) X(VIRTUALDESKTOP_DRAGWINDOWTODESKTOP, 0x0421) \
    X(VIRTUALDESKTOP_BRINGALLTOCURRENTVD, 0x0422) X(VIRTUALDESKTOP_SETBLOCKSHUTDOWN, 0x0423) \
    X(VIRTUALDESKTOP_GETBLOCKSHUTDOWN, 0x0424) X(VIRTUALDESKTOP_SENDWINDOWTODESKTOP, 0x0425) \
    X(DESKTOPEXPOSE_TOGGLE, 0x0428) X(DESKTOPEXPOSE_GETSTATE, 0x0429) X(DESKTOPEXPOSE_LEAVEALL, 0x042A) \
    X(DESKTOPEXPOSE_SETANIMATIONSPEED, 0x042B) X(DESKTOPEXPOSE_GETANIMATIONSPEED, 0x042C) \
    X(SHUTDOWN_SERVER, 0x0464) X(ALIVE, 0x0465)

#define ENUM(name, id) WM_##name = id,
#define NAME(name, id) case id: return "WM_" #name;
enum { MESSAGES(ENUM) };

/* DesktopInterface's EXPOSE_STATE_* bits */
enum { WINDOWS_NONE = 0x01, WINDOWS_OVERVIEW = 0x04, SPACES_NONE = 0x10, SPACES_OVERVIEW = 0x40,
       DESKTOP_NONE = 0x100, DESKTOP_OVERVIEW = 0x400 };

static long g_windows = WINDOWS_NONE, g_spaces = SPACES_NONE, g_desktop = DESKTOP_NONE;
static long g_windowScreens, g_spacesScreens, g_arrangeRegular, g_speed, g_desktopSpeed, g_topLevelOnly;
static long g_keyboardSelection, g_privateUsage, g_blockShutdown, g_activation;
static long g_enabled, g_hCount = 1, g_vCount = 1, g_hIndex, g_vIndex;
/* the windows moved to a desktop, and where */
static struct { long hWnd, h, v; } g_moved[1024];
static int g_nMoved;

static const char *nameOf(long msg)
{
    switch (msg)
    {
        MESSAGES(NAME)
    }
    return "unknown message";
}

static int inGrid(long h, long v)
{
    return g_enabled && h >= 0 && v >= 0 && h < g_hCount && v < g_vCount;
}

/* lParam as DesktopInterface packs it: Alt 0x0F0000, Ctrl 0xF00000, horizontal index bits 8-15,
   vertical index bits 0-7. */
static long moveWindow(long hWnd, long lParam, int bSwitch)
{
    long h = lParam >> 8 & 0xFF, v = lParam & 0xFF;
    int i = 0;
    printf(" [alt %d, ctrl %d, to %ld,%ld]", !!(lParam & 0x0F0000), !!(lParam & 0xF00000), h, v);
    if (!inGrid(h, v))
        return 0;
    while (i < g_nMoved && g_moved[i].hWnd != hWnd)
        i++;
    if (i == g_nMoved && g_nMoved < 1024)
        g_nMoved++;
    g_moved[i].hWnd = hWnd, g_moved[i].h = h, g_moved[i].v = v;
    if (bSwitch)
        g_hIndex = h, g_vIndex = v;
    return 1;
}

/* The answer to a message (for a posted one: what a setter stored, or the new state). */
static long handle(long msg, long w, long l)
{
    switch (msg)
    {
    case WM_EXPOSE_TOGGLEALLWINDOW:
    case WM_EXPOSE_TOGGLEAPPWINDOWS:
    case WM_EXPOSE_TOGGLENONMINIMIZEDWINDOW:
    case WM_EXPOSE_TOGGLEMINIMIZEDWINDOW: /* any of them leaves a window overview shown, whichever kind */
        g_windows = g_windows == WINDOWS_OVERVIEW ? WINDOWS_NONE : WINDOWS_OVERVIEW;
        return g_windows | g_spaces;
    case WM_EXPOSE_TOGGLESPACES:
        if (g_enabled)
            g_spaces = g_spaces == SPACES_NONE ? SPACES_OVERVIEW : SPACES_NONE;
        return g_windows | g_spaces;
    case WM_EXPOSE_GETSTATE: return g_windows | g_spaces;
    case WM_EXPOSE_LEAVEALL: g_windows = WINDOWS_NONE, g_spaces = SPACES_NONE; return g_windows | g_spaces;
    case WM_DESKTOPEXPOSE_TOGGLE: return g_desktop = g_desktop == DESKTOP_NONE ? DESKTOP_OVERVIEW : DESKTOP_NONE;
    case WM_DESKTOPEXPOSE_GETSTATE: return g_desktop;
    case WM_DESKTOPEXPOSE_LEAVEALL: return g_desktop = DESKTOP_NONE;
    case WM_EXPOSE_SETWINDOWSCREENS: return g_windowScreens = w;
    case WM_EXPOSE_GETWINDOWSCREENS: return g_windowScreens;
    case WM_EXPOSE_SETSPACESSCREENS: return g_spacesScreens = w;
    case WM_EXPOSE_GETSPACESSCREENS: return g_spacesScreens;
    case WM_EXPOSE_SETARRANGEREGULAR: return g_arrangeRegular = w;
    case WM_EXPOSE_SETANIMATIONSPEED: return g_speed = w;
    case WM_EXPOSE_GETANIMATIONSPEED: return g_speed;
    case WM_DESKTOPEXPOSE_SETANIMATIONSPEED: return g_desktopSpeed = w;
    case WM_DESKTOPEXPOSE_GETANIMATIONSPEED: return g_desktopSpeed;
    case WM_EXPOSE_SETSHOWTOPLEVELONLY: return g_topLevelOnly = w;
    case WM_EXPOSE_GETSHOWTOPLEVELONLY: return g_topLevelOnly;
    case WM_EXPOSE_SETENABLEKEYBOARDSELECTION: return g_keyboardSelection = w;
    case WM_EXPOSE_GETENABLEKEYBOARDSELECTION: return g_keyboardSelection;
    case WM_EXPOSE_SHOWPRIVATEONLYUSAGE: return g_privateUsage = w;
    case WM_VIRTUALDESKTOP_SETBLOCKSHUTDOWN: return g_blockShutdown = w;
    case WM_VIRTUALDESKTOP_GETBLOCKSHUTDOWN: return g_blockShutdown;
    case WM_VIRTUALDESKTOP_SET_ACTIVATION_BEHAVIOUR: return g_activation = w;
    case WM_VIRTUALDESKTOP_GET_ACTIVATION_BEHAVIOUR: return g_activation;
    case WM_VIRTUALDESKTOP_SETENABLED:
        if (!(g_enabled = w != 0))
            g_spaces = SPACES_NONE;
        return g_enabled;
    case WM_VIRTUALDESKTOP_GETENABLED: return g_enabled;
    case WM_VIRTUALDESKTOP_SETCOUNT: /* wParam horizontal, lParam vertical; the current desktop stays inside */
        if (w < 1 || l < 1)
            return 0;
        g_hCount = w, g_vCount = l;
        g_hIndex = g_hIndex < w ? g_hIndex : w - 1;
        g_vIndex = g_vIndex < l ? g_vIndex : l - 1;
        return 1;
    case WM_VIRTUALDESKTOP_GETHORIZONTALCOUNT: return g_hCount;
    case WM_VIRTUALDESKTOP_GETVERTICALCOUNT: return g_vCount;
    case WM_VIRTUALDESKTOP_SWITCH:
        if (!inGrid(w, l))
            return 0;
        g_hIndex = w, g_vIndex = l;
        return 1;
    case WM_VIRTUALDESKTOP_GETHORIZONTALINDEX: return g_hIndex;
    case WM_VIRTUALDESKTOP_GETVERTICALINDEX: return g_vIndex;
    case WM_VIRTUALDESKTOP_DRAGWINDOWTODESKTOP: return moveWindow(w, l, 1);
    case WM_VIRTUALDESKTOP_SENDWINDOWTODESKTOP: return moveWindow(w, l, 0);
    case WM_VIRTUALDESKTOP_BRINGALLTOCURRENTVD:
        for (int i = 0; i < g_nMoved; i++)
            g_moved[i].h = g_hIndex, g_moved[i].v = g_vIndex;
        return 1;
    case WM_VIRTUALDESKTOP_UPDATE_GLOBAL_WINDOWS:
    case WM_VIRTUALDESKTOP_UPDATE_IGNORED_WINDOWS: return 1;
    case WM_VIRTUALDESKTOP_CRITICALAPPLICATIONLEFT: return 0; /* no critical application is kept anywhere */
    case WM_ALIVE: return 1;
    }
    return 0;
}

static int ignoreError(Display *d, XErrorEvent *e)
{
    return 0; /* an answer to a caller that is gone */
}

int main(void)
{
    Display *d = XOpenDisplay(NULL);
    if (!d)
    {
        fprintf(stderr, "BetterDesktopToolServer: cannot open display\n");
        return 1;
    }
    XSetErrorHandler(ignoreError);
    Window w = XCreateSimpleWindow(d, DefaultRootWindow(d), 0, 0, 1, 1, 0, 0, 0);
    XClassHint hint = { "BetterDesktopToolServer", "CMessageLoopClass" };
    XSetClassHint(d, w, &hint);
    XStoreName(d, w, "BetterDesktopTool - Server");
    Atom message = XInternAtom(d, BDT_MESSAGE, False), answer = XInternAtom(d, BDT_ANSWER, False);
    printf("BetterDesktopToolServer: window 0x%lx\n", w);
    fflush(stdout);
    for (;;)
    {
        XEvent e;
        XNextEvent(d, &e);
        if (e.type != ClientMessage || e.xclient.message_type != message)
            continue;
        long *p = e.xclient.data.l;
        printf("%s(0x%lx, 0x%lx)", nameOf(p[0]), p[1], p[2]);
        long result = handle(p[0], p[1], p[2]);
        printf(" -> 0x%lx%s\n", result, p[3] ? "" : " (posted)");
        fflush(stdout);
        if (p[3])
            bdt_send(d, p[3], answer, p[4], result, 0, 0, 0);
        if (p[0] == WM_SHUTDOWN_SERVER)
            break;
    }
    XCloseDisplay(d);
    return 0;
}
