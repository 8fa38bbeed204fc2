/* Stand-in for Windows' user32.dll (SystemParametersInfo, SetForegroundWindow), built by the
 * WindowsStubs project into libuser32.so beside the assemblies, where Mono's DllImport("user32.dll")
 * finds it. The wallpaper that it is given is kept in the file wallpaper of the stand-ins' state
 * folder ($STUBS_STATE, else /tmp/telneno-stubs). */
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/stat.h>

#define SPI_SETDESKWALLPAPER 20

int SystemParametersInfo(int uAction, int uParam, const char *lpvParam, int fuWinIni)
{
  const char *folder = getenv("STUBS_STATE");
  char path[4096];
  FILE *file;

  (void)uParam;
  (void)fuWinIni;
  if (uAction != SPI_SETDESKWALLPAPER || lpvParam == NULL)
    return 0;
  if (folder == NULL)
    folder = "/tmp/telneno-stubs";
  if (mkdir(folder, 0777) != 0 && errno != EEXIST)
    return 0;
  snprintf(path, sizeof(path), "%s/wallpaper", folder);
  file = fopen(path, "w");
  if (file == NULL)
    return 0;
  fputs(lpvParam, file);
  fclose(file);
  return 1;
}

/* Windows gives the foreground only to a window that exists: a null handle fails. */
int SetForegroundWindow(void *hWnd)
{
  return hWnd != NULL;
}
