/* Stand-in for the two Windows user32 functions that the booth views (AVB8, AVB12, AVB16,
 * AVB24, GridView) call through DllImport("user32.dll") to drag their borderless form:
 * ReleaseCapture and SendMessage (WM_NCLBUTTONDOWN with HT_CAPTION).
 * Linux has no user32; Mono finds this library as libuser32.so beside SynoLor.exe.
 * There is no Windows title bar to drag here, so both only answer as the calls expect:
 * ReleaseCapture reports success (nonzero) and SendMessage reports the message handled (0). */
#include <stdint.h>

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(intptr_t hWnd, int Msg, int wParam, int lParam)
{
    (void)hWnd;
    (void)Msg;
    (void)wParam;
    (void)lParam;
    return 0;
}
