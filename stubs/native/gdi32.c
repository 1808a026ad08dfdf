/* Stand-in for the gdi32.dll entry point RRApp P/Invokes, for Mono on Linux (built into libgdi32.so
   beside RRApp.exe). Under Mono a region handle is a libgdiplus region, which Region.FromHrgn takes, so
   CreateRoundRectRgn builds one through libgdiplus; it returns 0 only if libgdiplus cannot be loaded. */
#include <dlfcn.h>

typedef int (*CreatePath_t)(int, void **);
typedef int (*AddPathArcI_t)(void *, int, int, int, int, float, float);
typedef int (*ClosePathFigure_t)(void *);
typedef int (*CreateRegionPath_t)(void *, void **);
typedef int (*DeletePath_t)(void *);

void *CreateRoundRectRgn(int left, int top, int right, int bottom, int widthEllipse, int heightEllipse)
{
    static void *gdiplus;
    if (!gdiplus) gdiplus = dlopen("libgdiplus.so.0", RTLD_NOW);
    if (!gdiplus) gdiplus = dlopen("libgdiplus.so", RTLD_NOW);
    if (!gdiplus) return 0;
    CreatePath_t createPath = (CreatePath_t)dlsym(gdiplus, "GdipCreatePath");
    AddPathArcI_t arc = (AddPathArcI_t)dlsym(gdiplus, "GdipAddPathArcI");
    ClosePathFigure_t close = (ClosePathFigure_t)dlsym(gdiplus, "GdipClosePathFigure");
    CreateRegionPath_t regionPath = (CreateRegionPath_t)dlsym(gdiplus, "GdipCreateRegionPath");
    DeletePath_t deletePath = (DeletePath_t)dlsym(gdiplus, "GdipDeletePath");
    if (!createPath || !arc || !close || !regionPath || !deletePath) return 0;

    int w = widthEllipse, h = heightEllipse;
    if (w > right - left) w = right - left;
    if (h > bottom - top) h = bottom - top;
    if (w < 1) w = 1;
    if (h < 1) h = 1;
    void *path = 0, *region = 0;
    if (createPath(0, &path) != 0) return 0;
    arc(path, left, top, w, h, 180, 90);
    arc(path, right - w, top, w, h, 270, 90);
    arc(path, right - w, bottom - h, w, h, 0, 90);
    arc(path, left, bottom - h, w, h, 90, 90);
    close(path);
    if (regionPath(path, &region) != 0) region = 0;
    deletePath(path);
    return region;
}
