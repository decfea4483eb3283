/*
 * Stand-in part for the timer device: an LD_PRELOAD library that lets Mono's SerialPort open the
 * pseudo-terminal that stubs/timer_device.py links as COM<port>. Mono sets and reads the RTS/DTR
 * modem lines, which a pseudo-terminal lacks, and the kernel answers ENOTTY. For exactly those
 * ioctls (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) and only then, this reports success with no lines
 * set; every other call is the real ioctl's.
 *
 *     gcc -shared -fPIC -o stubs/serial_shim.so stubs/serial_shim.c -ldl
 *     LD_PRELOAD=$PWD/stubs/serial_shim.so mono Timer.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
