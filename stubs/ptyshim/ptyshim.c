/*
 * Stand-in for the serial driver ioctls that Mono's SerialPort needs but a Linux pty does not
 * have (modem lines, break, serial_struct). Loaded with LD_PRELOAD so that the program and the
 * tests can open one end of a socat pty pair as a serial port (the other end is the stand-in
 * radio, stubs/radio/radio.py).
 *
 * The real ioctl runs first; only when it fails with ENOTTY or EINVAL on one of the requests
 * below is success reported instead. Every other call and failure passes through.
 *
 * Build: gcc -shared -fPIC -O2 -o ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>

/* size of the kernel's struct serial_struct */
#define SERIAL_STRUCT_SIZE 72

typedef int (*ioctl_fn)(int, unsigned long, ...);

int ioctl(int fd, unsigned long request, ...)
{
    static ioctl_fn real_ioctl;
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");

    rc = real_ioctl(fd, request, arg);
    if (rc != -1 || (errno != ENOTTY && errno != EINVAL))
        return rc;

    switch (request) {
    case TIOCMGET:
        if (arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    case TIOCMSET:
    case TIOCMBIS:
    case TIOCMBIC:
    case TIOCSBRK:
    case TIOCCBRK:
    case TIOCSSERIAL:
        return 0;
    case TIOCGSERIAL:
        if (arg)
            memset(arg, 0, SERIAL_STRUCT_SIZE);
        return 0;
    default:
        return rc;
    }
}
