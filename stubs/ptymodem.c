/*
 * Part of the robot's stand-in, not of the program: an LD_PRELOAD library that lets Mono's
 * SerialPort open a pseudo-terminal, the line to the simulated Roomba. A pty has no modem lines,
 * so TIOCMGET and TIOCMSET fail there with ENOTTY and Mono gives up on the port; here they
 * succeed on a pty (TIOCMGET reports no lines set). Every other call goes to the real ioctl.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
