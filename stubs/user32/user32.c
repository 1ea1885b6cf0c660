/* Stand-in for the Windows user32 calls that Mono does not answer (SetWindowLong, ShowWindow,
 * GetWindowDC, ReleaseDC, SetForegroundWindow). Mono's WinForms draws its own windows on X11, so
 * there is no window style to change or window to raise. GetWindowDC hands out a device context
 * that Graphics.FromHdc accepts: a libgdiplus graphics on a small off-screen bitmap, made once and
 * kept, so the code's own non-client painting runs and draws nowhere. Mapped with Mono's dllmap
 * (user32.dll.config, shipped as SmartTrackerReports.exe.config and MideTo.dll.config); built with
 * gcc by MideTo's project. */
#include <dlfcn.h>
#include <stdint.h>

typedef void GpBitmap;
typedef void GpGraphics;
typedef int (*CreateBitmapFromScan0)(int width, int height, int stride, int format, unsigned char *scan0, GpBitmap **bitmap);
typedef int (*GetImageGraphicsContext)(GpBitmap *image, GpGraphics **graphics);

#define PixelFormat32bppARGB 0x26200A

static GpGraphics *window_dc;

int SetWindowLong(void *hwnd, int index, int value) { return 0; }

int ShowWindow(void *hwnd, int show) { return 1; }

intptr_t SetForegroundWindow(int hwnd) { return 1; }

void *GetWindowDC(void *hwnd)
{
    GpBitmap *bitmap;
    void *gdiplus;
    if (!window_dc && (gdiplus = dlopen("libgdiplus.so.0", RTLD_LAZY)) != 0)
    {
        CreateBitmapFromScan0 create = (CreateBitmapFromScan0)dlsym(gdiplus, "GdipCreateBitmapFromScan0");
        GetImageGraphicsContext context = (GetImageGraphicsContext)dlsym(gdiplus, "GdipGetImageGraphicsContext");
        if (create && context && create(64, 64, 0, PixelFormat32bppARGB, 0, &bitmap) == 0)
            context(bitmap, &window_dc);
    }
    return window_dc;
}

void *ReleaseDC(void *hwnd, void *hdc) { return (void *)1; }
