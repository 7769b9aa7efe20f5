/* Stand-in shim, for stubs/run only: lets Mono's SerialPort open a pseudo-terminal.
   Mono reads and sets the modem lines DTR and RTS with TIOCMGET / TIOCMSET, which a pty
   refuses; those succeed here (no line is up), and every other ioctl passes through.
   Build: gcc -shared -fPIC -o tiocm.so tiocm.c -ldl; use with LD_PRELOAD. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real)(int, unsigned long, void *);
	va_list ap;
	void *arg;
	int ret;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real)
		real = (int (*)(int, unsigned long, void *)) dlsym(RTLD_NEXT, "ioctl");
	ret = real(fd, request, arg);
	if (ret == -1 && (request == TIOCMGET || request == TIOCMSET))
	{
		if (request == TIOCMGET)
			*(int *) arg = 0;
		return 0;
	}
	return ret;
}
