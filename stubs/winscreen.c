/* Stand-in for the Windows screen calls that Form1 declares, GetWindowDC and
 * ReleaseDC (user32) and GetPixel (gdi32), mapped to this library by the dllmap
 * in src/App.config. It reads the real pixels of the X screen: each GetWindowDC
 * opens a connection to the X display and hands out its number as the handle of
 * a device context for the whole screen, until ReleaseDC closes it. GetPixel
 * gives the colour at (x, y) packed as 0x00BBGGRR. */
#include <sys/select.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>

static Display *contexts[FD_SETSIZE];

/* The display behind a handle that GetWindowDC gave out, or NULL. */
static Display *context(int hdc)
{
    return hdc > 0 && hdc < FD_SETSIZE ? contexts[hdc] : NULL;
}

int GetWindowDC(int hwnd)
{
    Display *display = XOpenDisplay(NULL);
    int hdc;

    (void)hwnd;
    if (!display)
        return 0;
    hdc = ConnectionNumber(display);
    if (hdc <= 0 || hdc >= FD_SETSIZE) {
        XCloseDisplay(display);
        return 0;
    }
    contexts[hdc] = display;
    return hdc;
}

int ReleaseDC(int hwnd, int hdc)
{
    Display *display = context(hdc);

    (void)hwnd;
    if (!display)
        return 0;
    XCloseDisplay(display);
    contexts[hdc] = NULL;
    return 1;
}

int GetPixel(int hdc, int x, int y)
{
    Display *display = context(hdc);
    int screen;
    XImage *image;
    XColor color;

    if (!display)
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
