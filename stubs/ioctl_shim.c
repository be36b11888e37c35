/* Preloaded shim for Mono's SerialPort on a pseudo-terminal: Mono sets DTR/RTS through the
 * modem-line ioctls, which a pty does not have, and Open fails with "Inappropriate ioctl for
 * device". Only where those calls fail does this return success (TIOCMGET reporting no lines);
 * everything else goes to the real ioctl.
 *   gcc -shared -fPIC -o ioctl_shim.so ioctl_shim.c -ldl
 *   LD_PRELOAD=/abs/path/ioctl_shim.so mono GarlaRex.exe */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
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
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
