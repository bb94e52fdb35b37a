/* Stand-in for the display device that BitmapPanel.NumColors asks through gdi32 (CreateIC,
   GetDeviceCaps, DeleteDC), which Mono lacks. Blue.exe.config maps gdi32.dll here. It answers
   as a true-colour display does: NUMCOLORS is -1 above 8 bits per pixel. */
#define NUMCOLORS 24

static int display;

void *CreateIC(const char *driver, const void *device, const void *output, const void *init)
{
    return &display;
}

int GetDeviceCaps(void *dc, int index)
{
    return index == NUMCOLORS ? -1 : 0;
}

int DeleteDC(void *dc)
{
    return 1;
}
