/* Stand-in for the modem lines (DTR, RTS) of a serial adapter, for a pseudo-terminal that has
 * none. Preloaded (LD_PRELOAD) into the program, it lets the modem-line ioctls that a
 * pseudo-terminal refuses succeed, and keeps the lines' state itself, so that SerialPort can open,
 * set DTR and RTS, write and close such a terminal.
 * Build: gcc -shared -fPIC -o libmodemlines.so modemlines.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int Lines;

int ioctl(int Fd, unsigned long Request, ...)
{
    static int (*RealIoctl)(int, unsigned long, void *);
    va_list Args;
    void *Arg;
    int Result;

    va_start(Args, Request);
    Arg = va_arg(Args, void *);
    va_end(Args);

    if (!RealIoctl)
        RealIoctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    Result = RealIoctl(Fd, Request, Arg);
    if (Result != -1)
        return Result;

    switch (Request)
    {
    case TIOCMGET:
        *(int *)Arg = Lines;
        return 0;
    case TIOCMSET:
        Lines = *(int *)Arg;
        return 0;
    case TIOCMBIS:
        Lines |= *(int *)Arg;
        return 0;
    case TIOCMBIC:
        Lines &= ~*(int *)Arg;
        return 0;
    }
    return Result;
}
