/* Stand-in for Windows' shell32.dll (Mono loads it as libshell32.so from beside the assembly):
   SHQueryUserNotificationState, the one function src declares from it, answered through the
   user32 stand-in. */
#include <stdint.h>

typedef struct { int left, top, right, bottom; } RECT;
intptr_t GetForegroundWindow(void);
intptr_t GetDesktopWindow(void);
int GetWindowRect(intptr_t hWnd, RECT *lpRect);

/* QUNS_RUNNING_D3D_FULL_SCREEN (3) while the focused top-level window covers the whole screen,
   else QUNS_ACCEPTS_NOTIFICATIONS (5). */
int SHQueryUserNotificationState(int *pquns)
{
    RECT w, s;
    intptr_t hWnd = GetForegroundWindow();
    int full = hWnd && GetWindowRect(hWnd, &w) && GetWindowRect(GetDesktopWindow(), &s)
        && w.left <= s.left && w.top <= s.top && w.right >= s.right && w.bottom >= s.bottom;
    *pquns = full ? 3 : 5;
    return 0; /* S_OK */
}
