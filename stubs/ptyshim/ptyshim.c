/*
 * Stand-in for the modem-control lines of a real serial port (LD_PRELOAD shim).
 * Under Mono the sensors sit on pseudo-terminals (socat links them as /dev/ttyUSB<n>);
 * a pty has no modem lines, so the TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC ioctls that
 * Mono's SerialPort.Open issues fail with "Inappropriate ioctl for device".
 * Where the real ioctl fails that way, these four succeed (TIOCMGET reports DTR, RTS,
 * CTS, DSR and CD set); every other ioctl goes to libc unchanged.
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL)) {
        switch (request) {
        case TIOCMGET:
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
            return 0;
        }
    }
    return result;
}
