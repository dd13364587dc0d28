/* 替身：Windows 的 user32.dll（这里没有任务栏，也没有窗口动画），只含本程序 DllImport 的函数，都返回中性值。
   编译：gcc -shared -fPIC -o libuser32.so user32.c ，放在 MivaZo.exe 旁边 */
#include <stdint.h>

/* IntPtr FindWindow(string lpClassName, string lpWindowName)：找不到任何窗口 */
void *FindWindow(const char *lpClassName, const char *lpWindowName) { (void)lpClassName; (void)lpWindowName; return 0; }

/* bool SetWindowPos(IntPtr hWnd, int hWndInsertAfter, short X, short Y, short cx, short cy, uint uFlags)：当作成功 */
int SetWindowPos(void *hWnd, int32_t after, int16_t x, int16_t y, int16_t cx, int16_t cy, uint32_t flags)
{ (void)hWnd; (void)after; (void)x; (void)y; (void)cx; (void)cy; (void)flags; return 1; }

/* bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags)：不做动画，当作成功 */
int AnimateWindow(void *hwnd, int32_t dwTime, int32_t dwFlags) { (void)hwnd; (void)dwTime; (void)dwFlags; return 1; }

/* IntPtr SetWindowLong(IntPtr hWnd, int nIndex, FlaWndProc wndProc)：不换窗口过程，旧值为 0 */
intptr_t SetWindowLong(void *hWnd, int32_t nIndex, void *wndProc) { (void)hWnd; (void)nIndex; (void)wndProc; return 0; }

/* IntPtr CallWindowProc(IntPtr wndProc, IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)：返回 0 */
intptr_t CallWindowProc(void *wndProc, void *hWnd, int32_t msg, intptr_t wParam, intptr_t lParam)
{ (void)wndProc; (void)hWnd; (void)msg; (void)wParam; (void)lParam; return 0; }
