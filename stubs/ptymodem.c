/*
 * ptymodem: an LD_PRELOAD library that gives pseudo-terminals modem lines, for tests and for
 * trying the program with stubs/module_standin.py.
 *
 * Mono's SerialPort sets DTR/RTS with modem-line ioctls, which a pseudo-terminal refuses (ENOTTY),
 * so SerialPort.Open() throws "Inappropriate ioctl for device". On a pseudo-terminal descriptor
 * this library answers TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC as a null-modem line would: the
 * descriptor keeps the DTR/RTS it was given, and CTS, DSR and CD are on. Every other call is
 * passed through.
 *
 * Build: gcc -shared -fPIC -o stubs/ptymodem.so stubs/ptymodem.c -ldl
 * Use:   LD_PRELOAD=/path/to/stubs/ptymodem.so mono program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

#define MAX_FD 1024

/* DTR/RTS per descriptor; a descriptor not yet set has both on, as a port has after open. */
static int lines[MAX_FD];
static char lines_set[MAX_FD];

static int is_pty(int fd)
{
    struct stat st;
    /* Pseudo-terminal slaves (/dev/pts/N) have majors 136 to 143. */
    return fd >= 0 && fd < MAX_FD && fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) &&
           major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int *bits;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) && is_pty(fd)) {
        if (!lines_set[fd]) {
            lines[fd] = TIOCM_DTR | TIOCM_RTS;
            lines_set[fd] = 1;
        }
        bits = arg;
        if (!bits) {
            errno = EFAULT;
            return -1;
        }
        if (request == TIOCMGET)
            *bits = lines[fd] | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        else if (request == TIOCMSET)
            lines[fd] = *bits & (TIOCM_DTR | TIOCM_RTS);
        else if (request == TIOCMBIS)
            lines[fd] |= *bits & (TIOCM_DTR | TIOCM_RTS);
        else
            lines[fd] &= ~(*bits & (TIOCM_DTR | TIOCM_RTS));
        return 0;
    }
    return real_ioctl(fd, request, arg);
}
