/* Stand-in for the Windows screen calls that Form1 declares, GetWindowDC (user32)
 * and GetPixel (gdi32), mapped to this library by the dllmap in src/App.config.
 * It reads the real pixels of the X screen: GetWindowDC gives a handle for the
 * whole screen, GetPixel the colour at (x, y) packed as 0x00BBGGRR. */
#include <X11/Xlib.h>
#include <X11/Xutil.h>

static Display *display;

int GetWindowDC(int hwnd)
{
    (void)hwnd;
    if (!display)
        display = XOpenDisplay(NULL);
    return display ? 1 : 0;
}

int GetPixel(int hdc, int x, int y)
{
    int screen;
    XImage *image;
    XColor color;

    if (!hdc || !display)
        return -1;
    screen = DefaultScreen(display);
    if (x < 0 || y < 0 || x >= DisplayWidth(display, screen) || y >= DisplayHeight(display, screen))
        return -1;
    image = XGetImage(display, RootWindow(display, screen), x, y, 1, 1, AllPlanes, ZPixmap);
    if (!image)
        return -1;
    color.pixel = XGetPixel(image, 0, 0);
    XDestroyImage(image);
    XQueryColor(display, DefaultColormap(display, screen), &color);
    return (color.red >> 8) | ((color.green >> 8) << 8) | ((color.blue >> 8) << 16);
}
