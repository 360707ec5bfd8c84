/* LD_PRELOAD library for the dash's process under Mono. Mono's SerialPort cannot open a pty (the
 * controller stand-in's port): it reads and sets the modem lines, and a pty answers those ioctls with
 * "Inappropriate ioctl for device". Here TIOCMGET and TIOCMSET on a pty answer as a port with no
 * modem lines raised; every other call goes to the real ioctl.
 * Build: gcc -shared -fPIC -o ptyfix.so ptyfix.c -ldl */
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
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY && isatty(fd)) {
        if (request == TIOCMGET) {
            *(int *)arg = 0;
            return 0;
        }
        if (request == TIOCMSET)
            return 0;
    }
    return rc;
}
