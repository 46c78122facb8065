/* Stand-in helper, not the program's code: an LD_PRELOAD shim for running the form
 * against the module stand-in (module.py). Mono opens a serial port and then reads and
 * sets its modem lines with TIOCMGET/TIOCMSET, which a pseudo-terminal refuses with
 * ENOTTY; here a failing TIOCMGET reports no lines set and a failing TIOCMSET succeeds.
 * Every other call, and every call that works, goes to the C library unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl) real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && request == TIOCMGET) { *(int *)arg = 0; return 0; }
    if (result == -1 && request == TIOCMSET) return 0;
    return result;
}
