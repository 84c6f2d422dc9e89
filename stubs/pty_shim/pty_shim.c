/* Stand-in for the modem lines of a real serial port: an LD_PRELOAD shim for Mono's SerialPort on socat ptys.
 * A pty has no modem lines, so TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC fail there and SerialPort.Open throws.
 * When the real call fails, these succeed instead; TIOCMGET reports CTS and CD, and DSR from the key dsr
 * (1 set, 0 clear, default 1) of the key=value state file named by the environment variable DEVICES_STATE.
 * Build: gcc -shared -fPIC -o pty_shim.so pty_shim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/ioctl.h>

static int state_dsr(void)
{
    const char *path = getenv("DEVICES_STATE");
    FILE *f = path ? fopen(path, "r") : NULL;
    char line[256];
    int dsr = 1;
    while (f && fgets(line, sizeof line, f))
        if (strncmp(line, "dsr=", 4) == 0)
            dsr = line[4] == '1';
    if (f)
        fclose(f);
    return dsr;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result, saved;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    saved = errno;
    if (result == -1 && (saved == ENOTTY || saved == EINVAL || saved == EIO)) {
        if (request == TIOCMGET) {
            *(int *)arg = TIOCM_CTS | TIOCM_CAR | (state_dsr() ? TIOCM_DSR : 0);
            return 0;
        }
        if (request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
            return 0;
    }
    errno = saved;
    return result;
}
