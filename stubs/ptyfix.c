/*
 * LD_PRELOAD helper for the device stand-in (stubs/lqt_device.py); not part of ConfigLQT.
 * A pty has no modem-control lines, so the ioctls Mono's SerialPort.Open uses on them (TIOCMBIC,
 * TIOCMBIS, TIOCMGET, TIOCMSET) fail there with ENOTTY. Where the real call fails so, this answers
 * them with success from a set of lines kept here, so the program's own LqtComPort opens the pty.
 *
 * Build: gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl
 * Use:   LD_PRELOAD=$PWD/stubs/ptyfix.so mono ConfigLQT.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines = TIOCM_DSR | TIOCM_CTS | TIOCM_CAR;

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, ...);
	va_list ap;
	va_start(ap, request);
	int *arg = va_arg(ap, int *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	int ret = real_ioctl(fd, request, arg);
	if (ret == -1 && errno == ENOTTY) {
		switch (request) {
		case TIOCMGET: *arg = lines; return 0;
		case TIOCMSET: lines = *arg; return 0;
		case TIOCMBIS: lines |= *arg; return 0;
		case TIOCMBIC: lines &= ~*arg; return 0;
		}
	}
	return ret;
}
