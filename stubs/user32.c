/*
 * Stand-in for the one call the editor makes into the Windows desktop's user32.dll, which this
 * machine lacks. It sets no wallpaper: for SPI_SETDESKWALLPAPER it prints which picture would
 * have become the wallpaper and succeeds when that file exists. The build puts it beside the
 * program as libuser32.so, where Mono finds a DllImport of "user32.dll".
 */
#include <stdio.h>
#include <unistd.h>

#define SPI_SETDESKWALLPAPER 20

int SystemParametersInfo(int uAction, int uParam, const char *lpvParam, int fuWinIni)
{
    if (uAction != SPI_SETDESKWALLPAPER || lpvParam == NULL)
        return 0;
    printf("wallpaper: %s\n", lpvParam);
    fflush(stdout);
    return access(lpvParam, R_OK) == 0;
}
