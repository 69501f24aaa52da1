/* The window-message protocol of the win32 stand-ins, shared by libuser32 (PostMessage,
   SendMessageTimeout) and the server stand-in. A message is a ClientMessage (format 32) of type
   BDT_MESSAGE sent to the target window (the HWND): l[0] msg, l[1] wParam, l[2] lParam, l[3] the
   window to answer to (0 when posted), l[4] a cookie. The answer is a ClientMessage of type
   BDT_ANSWER sent to that window: l[0] the cookie, l[1] the result. */
#include <X11/Xlib.h>

#define BDT_MESSAGE "_BDT_WIN32_MESSAGE"
#define BDT_ANSWER "_BDT_WIN32_ANSWER"

/* Sent with an empty event mask, so it goes to the client that created the window. */
static inline Status bdt_send(Display *d, Window to, Atom type, long l0, long l1, long l2, long l3, long l4)
{
    XEvent e = { .xclient = { .type = ClientMessage, .window = to, .message_type = type, .format = 32,
                              .data.l = { l0, l1, l2, l3, l4 } } };
    return XSendEvent(d, to, False, NoEventMask, &e);
}
