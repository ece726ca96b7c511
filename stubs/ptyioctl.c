/* LD_PRELOAD library for running the tool on a pseudo-terminal (the device stand-in): a pty has
   no modem lines, so TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC fail there with ENOTTY and Mono's
   SerialPort.Open throws "Inappropriate ioctl for device". This ioctl() wrapper makes those four
   succeed on a terminal as a USB serial adapter does: TIOCMGET reports CTS, DSR and CD set.
   Build: gcc -shared -fPIC -o /tmp/ptyioctl.so stubs/ptyioctl.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int lines = TIOCM_DTR | TIOCM_RTS;

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, req, arg), e = errno;
    if (r == 0 || (e != ENOTTY && e != EINVAL) || !isatty(fd)) {
        errno = e;
        return r;
    }
    switch (req) {
    case TIOCMGET: *(int *)arg = lines | TIOCM_CTS | TIOCM_DSR | TIOCM_CD; return 0;
    case TIOCMSET: lines = *(int *)arg; return 0;
    case TIOCMBIS: lines |= *(int *)arg; return 0;
    case TIOCMBIC: lines &= ~*(int *)arg; return 0;
    }
    errno = e;
    return r;
}
