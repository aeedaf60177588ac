/* Stand-in for a serial port's modem lines (DTR, RTS, ...) on a pseudo-terminal, which has none.
   Mono's SerialPort.Open always sets DTR and RTS, and on a pty that ioctl fails with ENOTTY, so
   the port never opens. Preloaded (LD_PRELOAD), this makes the modem-line ioctls succeed where
   the device has no modem lines (reading back no lines set); any other call is left as it is. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
