/* Stand-in for the serial-to-I2C bridge that I2CInterface drives, with the module of stubs/usbmodule on its I2C side. */
/*
 * Usage: i2cbridge <port>   e.g. i2cbridge /dev/ttyUSB0
 * Opens a pseudo-terminal and links <port> to it (a name SerialPort.GetPortNames lists on Linux:
 * /dev/ttyS*, /dev/ttyUSB*, /dev/ttyACM*), then serves until stopped (Ctrl-C or kill removes the
 * link). Bridge commands from the host:
 *   AP a        I2C address (the module answers at any address)
 *   SW n d.. P  write n bytes to the module
 *   SR n P      read up to n bytes of the module's replies; nothing is sent while it has none
 * The module takes one driver request at a time: written bytes are passed on as one request once
 * the host has written nothing for QUIET_MS.
 */
#define _GNU_SOURCE
#include <fcntl.h>
#include <poll.h>
#include <signal.h>
#include <termios.h>
#include <unistd.h>

#include "../usbmodule/usbmodule.c"

#define QUIET_MS 20

static int master;
static const char *port;
static uint8_t pending[65536];
static uint32_t pending_len;

/* The module's replies wait here as on its IN pipe; a read waits 1 ms at most. */
static USBIF module = { PTHREAD_MUTEX_INITIALIZER, PTHREAD_COND_INITIALIZER, { 0 }, 0, 0, 1 };

/* Next byte from the host; the bytes written so far go to the module when the host falls quiet. */
static int next(void)
{
    struct pollfd p;
    uint8_t c;
    uint32_t written;
    for (;;) {
        p.fd = master;
        p.events = POLLIN;
        if (poll(&p, 1, pending_len > 0 ? QUIET_MS : -1) == 0) {
            write_pipe(&module, 0x01, pending, pending_len, &written);
            pending_len = 0;
        } else if (read(master, &c, 1) == 1)
            return c;
    }
}

static void quit(int sig)
{
    unlink(port);
    _exit(0);
}

int main(int argc, char **argv)
{
    struct termios t;
    uint8_t buf[256];
    uint32_t n, got;
    int c, slave;
    if (argc != 2) {
        fprintf(stderr, "usage: i2cbridge <port>\n");
        return 2;
    }
    master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0) {
        perror("i2cbridge: pseudo-terminal");
        return 1;
    }
    /* Held open so the port stays usable between connections. */
    slave = open(ptsname(master), O_RDWR | O_NOCTTY);
    tcgetattr(slave, &t);
    cfmakeraw(&t);
    tcsetattr(slave, TCSANOW, &t);
    port = argv[1];
    unlink(port);
    if (symlink(ptsname(master), port) != 0) {
        perror("i2cbridge: link");
        return 1;
    }
    signal(SIGINT, quit);
    signal(SIGTERM, quit);
    printf("I2C bridge on %s (%s)\n", port, ptsname(master));
    fflush(stdout);
    for (;;) {
        c = next();
        if (c == 'A') {
            if (next() == 'P')
                next(); /* address */
        } else if (c == 'S') {
            c = next();
            n = (uint32_t)next();
            if (c == 'W') {
                while (n-- > 0) {
                    c = next();
                    if (pending_len < sizeof pending)
                        pending[pending_len++] = (uint8_t)c;
                }
            } else if (c == 'R') {
                got = 0;
                WinUsb_ReadPipe(&module, 0x81, buf, n, &got, NULL);
                if (got > 0)
                    write(master, buf, got);
            }
        }
        /* P (stop) and anything else: nothing to do */
    }
}
