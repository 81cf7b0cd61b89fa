/*
 * GPS receiver stand-in, part 2 of 2: an LD_PRELOAD library for Mono's SerialPort on a Linux
 * pseudo-terminal. A pty has no modem-control lines, so the ioctls TIOCMGET, TIOCMSET, TIOCMBIS
 * and TIOCMBIC fail on it and SerialPort.Open gives up. This lets those four succeed, with no
 * lines set for TIOCMGET; every other call goes to the real ioctl. Not needed on a real port.
 * stubs/gps-receiver builds it: gcc -shared -fPIC -o stubs/ptyline.so stubs/ptyline.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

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
    if (result == -1 && errno == ENOTTY && isatty(fd) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        result = 0;
    }
    return result;
}
