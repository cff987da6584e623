/* Stand-in for the modem-control lines of a real serial port, so Mono's SerialPort can open a pseudo-terminal (LD_PRELOAD). */
/* A pseudo-terminal has no modem lines and answers their ioctls with ENOTTY, which makes SerialPort.Open throw; */
/* here they succeed instead, and TIOCMGET reports no line set. Every other call goes to the real ioctl. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        r = 0;
    }
    return r;
}
