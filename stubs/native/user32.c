/* Stand-in for the user32.dll entry points RRApp P/Invokes, for Mono on Linux (built into libuser32.so
   beside RRApp.exe). Windows-only window operations do nothing and report success. */
#include <stdint.h>

int SendMessage(void *hWnd, int msg, int wParam, int lParam) { return 0; }
int ReleaseCapture(void) { return 1; }
void *GetForegroundWindow(void) { return 0; }
int SetForegroundWindow(void *hWnd) { return 1; }
int AnimateWindow(void *hWnd, int dwTime, int dwFlags) { return 1; }
int PostMessage(void *hWnd, int msg, void *wParam, void *lParam) { return 1; }
int RegisterHotKey(void *hWnd, int id, unsigned int fsModifiers, unsigned int vk) { return 1; }
int UnregisterHotKey(void *hWnd, int id) { return 1; }
int LoadString(void *hInstance, unsigned int id, void *buffer, int bufferMax) { return 0; }

/* Same name gives the same message number (0xC000-0xFFFF), as on Windows. */
int RegisterWindowMessage(const uint16_t *name)
{
    uint32_t h = 2166136261u;
    for (; name && *name; name++) h = (h ^ *name) * 16777619u;
    return 0xC000 + (int)(h % 0x4000);
}
