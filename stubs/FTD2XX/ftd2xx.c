/*
 * Stand-in for the FTDI D2XX USB driver library (FTD2XX.dll), built as
 * libFTD2XX.so for mono.  Instead of talking to a USB chip it carries the
 * bytes over TCP on loopback (127.0.0.1, port from FTD2XX_DEVICE_PORT,
 * default 50000) to the device stand-in, so USB mode reaches the same device
 * program as Ethernet mode.  Only the calls the program makes are provided.
 */
#include <errno.h>
#include <netinet/in.h>
#include <netinet/tcp.h>
#include <poll.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <arpa/inet.h>
#include <time.h>
#include <unistd.h>

typedef unsigned int FT_STATUS, ULONG, DWORD;
typedef void *FT_HANDLE;

#define FT_OK 0
#define FT_INVALID_HANDLE 1
#define FT_DEVICE_NOT_FOUND 2
#define FT_IO_ERROR 4
#define FT_INVALID_BAUD_RATE 7
#define FT_PURGE_RX 1

#define EXPORT __attribute__((visibility("default")))

struct dev { int fd; ULONG baud, rd_ms, wr_ms; };

/* Like the real driver, a handle that is not open (never opened, or closed) is refused. */
#define MAX_OPEN 8
static struct dev *open_devs[MAX_OPEN];

static struct dev *lookup(FT_HANDLE h)
{
    for (int i = 0; h && i < MAX_OPEN; i++)
        if (open_devs[i] == h) return h;
    return NULL;
}

static long long now_ms(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return (long long)t.tv_sec * 1000 + t.tv_nsec / 1000000;
}

EXPORT FT_STATUS FT_Open(int deviceNumber, FT_HANDLE *pHandle)
{
    if (pHandle) *pHandle = NULL;
    if (deviceNumber != 0 || !pHandle) return FT_DEVICE_NOT_FOUND;
    const char *p = getenv("FTD2XX_DEVICE_PORT");
    int port = (p && *p) ? atoi(p) : 50000;
    int fd = socket(AF_INET, SOCK_STREAM, 0);
    if (fd < 0) return FT_DEVICE_NOT_FOUND;
    struct sockaddr_in a;
    memset(&a, 0, sizeof a);
    a.sin_family = AF_INET;
    a.sin_port = htons((unsigned short)port);
    a.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    if (connect(fd, (struct sockaddr *)&a, sizeof a) < 0) {
        close(fd);
        return FT_DEVICE_NOT_FOUND;
    }
    int one = 1;
    setsockopt(fd, IPPROTO_TCP, TCP_NODELAY, &one, sizeof one);
    int slot = 0;
    while (slot < MAX_OPEN && open_devs[slot]) slot++;
    struct dev *d = slot < MAX_OPEN ? calloc(1, sizeof *d) : NULL;
    if (!d) { close(fd); return FT_DEVICE_NOT_FOUND; }
    open_devs[slot] = d;
    d->fd = fd;
    d->rd_ms = 300;
    *pHandle = d;
    return FT_OK;
}

EXPORT FT_STATUS FT_Close(FT_HANDLE h)
{
    struct dev *d = lookup(h);
    if (!d) return FT_INVALID_HANDLE;
    for (int i = 0; i < MAX_OPEN; i++)
        if (open_devs[i] == d) open_devs[i] = NULL;
    close(d->fd);
    free(d);
    return FT_OK;
}

EXPORT FT_STATUS FT_ResetPort(FT_HANDLE h)
{
    return lookup(h) ? FT_OK : FT_INVALID_HANDLE; /* nothing to reset */
}

EXPORT FT_STATUS FT_SetBaudRate(FT_HANDLE h, ULONG baud)
{
    struct dev *d = lookup(h);
    if (!d) return FT_INVALID_HANDLE;
    if (baud == 0) return FT_INVALID_BAUD_RATE;
    d->baud = baud; /* does not matter on loopback */
    return FT_OK;
}

EXPORT FT_STATUS FT_SetTimeouts(FT_HANDLE h, ULONG readMs, ULONG writeMs)
{
    struct dev *d = lookup(h);
    if (!d) return FT_INVALID_HANDLE;
    d->rd_ms = readMs;
    d->wr_ms = writeMs;
    return FT_OK;
}

EXPORT FT_STATUS FT_Write(FT_HANDLE h, void *buf, DWORD n, DWORD *written)
{
    struct dev *d = lookup(h);
    DWORD done = 0;
    FT_STATUS st = FT_OK;
    if (!d) return FT_INVALID_HANDLE;
    while (done < n) {
        ssize_t r = send(d->fd, (char *)buf + done, n - done, MSG_NOSIGNAL);
        if (r < 0 && errno == EINTR) continue;
        if (r <= 0) { st = FT_IO_ERROR; break; }
        done += (DWORD)r;
    }
    if (written) *written = done;
    return st;
}

/* Returns when n bytes have arrived or the read timeout has elapsed
 * (FT_OK with *got < n), like the real D2XX. */
EXPORT FT_STATUS FT_Read(FT_HANDLE h, void *buf, DWORD n, DWORD *got)
{
    struct dev *d = lookup(h);
    DWORD done = 0;
    FT_STATUS st = FT_OK;
    if (!d) return FT_INVALID_HANDLE;
    long long end = now_ms() + d->rd_ms;
    while (done < n) {
        long long left = end - now_ms();
        if (left < 0) left = 0;
        struct pollfd pf = { d->fd, POLLIN, 0 };
        int pr = poll(&pf, 1, (int)left);
        if (pr < 0 && errno == EINTR) continue;
        if (pr < 0) { st = FT_IO_ERROR; break; }
        if (pr == 0) break; /* timed out */
        ssize_t r = recv(d->fd, (char *)buf + done, n - done, 0);
        if (r < 0 && (errno == EINTR || errno == EAGAIN)) continue;
        if (r <= 0) { st = FT_IO_ERROR; break; } /* peer closed or error */
        done += (DWORD)r;
    }
    if (got) *got = done;
    return st;
}

EXPORT FT_STATUS FT_Purge(FT_HANDLE h, ULONG mask)
{
    struct dev *d = lookup(h);
    char tmp[4096];
    if (!d) return FT_INVALID_HANDLE;
    if (mask & FT_PURGE_RX)
        while (recv(d->fd, tmp, sizeof tmp, MSG_DONTWAIT) > 0)
            ;
    return FT_OK;
}
