/*
 * ptyshim: a tiny LD_PRELOAD stand-in that lets Mono's System.IO.Ports.SerialPort open a
 * pseudo-terminal (e.g. the /dev/ttyUSB<n> link socat makes to the device stand-in's TCP port).
 * A pty has no modem lines, so the kernel refuses TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC with ENOTTY
 * and SerialPort.Open fails. For those four requests on a pty only, this answers from a per-fd
 * line word kept here; every other ioctl, and every non-pty fd, goes to the real ioctl unchanged.
 * Build: gcc -shared -fPIC -o libptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stdio.h>
#include <string.h>
#include <unistd.h>
#include <sys/ioctl.h>
#include <termios.h>

static int lines[1024];

static int is_pty(int fd)
{
    char p[64], t[64];
    ssize_t n;
    snprintf(p, sizeof p, "/proc/self/fd/%d", fd);
    n = readlink(p, t, sizeof t - 1);
    if (n <= 0) return 0;
    t[n] = 0;
    return strncmp(t, "/dev/pts/", 9) == 0 || strcmp(t, "/dev/ptmx") == 0;
}

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r, e, *v, *l;
    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, req, arg);
    if (r != -1 || (req != TIOCMGET && req != TIOCMSET && req != TIOCMBIS && req != TIOCMBIC)
        || fd < 0 || fd >= 1024 || !is_pty(fd))
        return r;
    e = errno;
    if (e != ENOTTY && e != EINVAL) return r;
    v = (int *)arg;
    l = &lines[fd];
    if (req == TIOCMGET) *v = *l | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
    else if (req == TIOCMSET) *l = *v;
    else if (req == TIOCMBIS) *l |= *v;
    else *l &= ~*v;
    return 0;
}
