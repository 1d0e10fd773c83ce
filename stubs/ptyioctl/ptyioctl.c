/* Stand-in for a USB serial adapter's modem lines on a pseudo-terminal: an LD_PRELOAD
   wrapper of ioctl that answers TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC with success where
   the descriptor (a pty) answers ENOTTY/EINVAL; every other call passes through.
   Build: gcc -shared -fPIC -O2 -o libptyioctl.so ptyioctl.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, req, arg);
    if (r == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        if (req == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        errno = 0;
        return 0;
    }
    return r;
}
