/* LD_PRELOAD shim for the controller stand-in (stubs/footswitch.py): Mono 6.8's
 * SerialPort.Open() sets DTR/RTS with TIOCMGET/TIOCMSET, which a Linux pseudo-terminal
 * refuses with ENOTTY, so Open() throws "Inappropriate ioctl for device". Only for those
 * two requests, and only when the kernel says ENOTTY, this answers success; every other
 * call passes through unchanged. A real USB serial adapter does not need it. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
