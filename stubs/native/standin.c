/*
 * Stand-in for what Windows and the hardware give the program, for running it under Mono on
 * Linux. Built by stubs/build.sh as libstandin.so, with libhid.so and libsetupapi.so as links to
 * it, and LD_PRELOADed (Mono maps kernel32.dll to the process itself).
 *
 * - Serial: Mono's SerialPort.Open sets the modem lines with TIOCMGET/TIOCMBIS/TIOCMBIC, which a
 *   pty refuses with ENOTTY; those calls are answered with success so the socat pty can open.
 *   A pty also keeps no parity and always 8 data bits, so glibc's tcsetattr fails with EINVAL
 *   when asked for others; the settings are then taken as the pty keeps them (bytes pass as they
 *   are), so the port opens with every parity and data-bits choice.
 * - kernel32: QueryPerformanceFrequency/QueryPerformanceCounter on the monotonic clock, and the
 *   file, wait and error calls MyUsbAPI makes.
 * - hid.dll/setupapi.dll and the device: one HID device is plugged in while the file named by
 *   HID_STANDIN (default /tmp/hid-standin) exists; it holds the VID and PID in hex ("0483 5750").
 *   It is a loopback device: a feature report that is set is kept under its report ID (byte 0)
 *   and queued as an input report; getting a feature report returns the one kept under that ID;
 *   ReadFile waits for the next queued input report. When the file goes, calls fail with
 *   ERROR_DEVICE_NOT_CONNECTED and a waiting read returns.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <time.h>
#include <unistd.h>

/* ---- serial: modem-line ioctls and line settings on a pty ---- */

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return rc;
}

int tcsetattr(int fd, int actions, const struct termios *settings)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct termios as_pty;
    int rc;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    rc = real_tcsetattr(fd, actions, settings);
    if (rc == -1 && errno == EINVAL) {
        as_pty = *settings;
        as_pty.c_cflag = (as_pty.c_cflag & ~(CSIZE | PARENB)) | CS8 | CREAD;
        rc = real_tcsetattr(fd, actions, &as_pty);
    }
    return rc;
}

/* ---- kernel32: clock ---- */

int QueryPerformanceFrequency(int64_t *frequency)
{
    *frequency = 1000000000;
    return 1;
}

int QueryPerformanceCounter(int64_t *count)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    *count = (int64_t)ts.tv_sec * 1000000000 + ts.tv_nsec;
    return 1;
}

/* ---- the HID device ---- */

#define ERROR_FILE_NOT_FOUND 2
#define ERROR_INVALID_HANDLE 6
#define ERROR_GEN_FAILURE 31
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_NO_MORE_ITEMS 259
#define ERROR_DEVICE_NOT_CONNECTED 1167
#define FIRST_HANDLE 0x100
#define MAX_QUEUE 64

typedef struct { uint8_t *data; int len; } report_t;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t queued = PTHREAD_COND_INITIALIZER;
static report_t features[256];
static report_t inputs[MAX_QUEUE];
static int input_head, input_count;
static int next_handle = FIRST_HANDLE;

/* Reads the device file: 1 and its VID/PID while plugged in, 0 otherwise. Whatever was kept
 * from an earlier plug-in is dropped once the device is seen gone. Call with lock held. */
static int present(unsigned *vid, unsigned *pid)
{
    const char *path = getenv("HID_STANDIN");
    unsigned v = 0, p = 0;
    FILE *f = fopen(path ? path : "/tmp/hid-standin", "r");
    int i;

    if (f) {
        if (fscanf(f, "%x %x", &v, &p) != 2)
            v = p = 0;
        fclose(f);
        if (vid) *vid = v;
        if (pid) *pid = p;
        return 1;
    }
    for (i = 0; i < 256; i++) {
        free(features[i].data);
        features[i].data = NULL;
    }
    while (input_count > 0) {
        free(inputs[input_head].data);
        input_head = (input_head + 1) % MAX_QUEUE;
        input_count--;
    }
    return 0;
}

/* Checks a device handle; sets the error and returns 0 when it cannot be used. Lock held. */
static int usable(intptr_t handle)
{
    if (handle < FIRST_HANDLE || handle >= next_handle) {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }
    if (!present(NULL, NULL)) {
        errno = ERROR_DEVICE_NOT_CONNECTED;
        return 0;
    }
    return 1;
}

static uint8_t *copy(const uint8_t *data, int len)
{
    uint8_t *c = malloc(len > 0 ? len : 1);
    memcpy(c, data, len);
    return c;
}

/* setupapi.dll: one HID interface while the device is present. A device info set is only the
 * answer to "was it present": 1 or 2. */
void HidD_GetHidGuid(uint8_t guid[16])
{
    static const uint8_t hid_guid[16] = { 0xb2, 0x55, 0x1e, 0x4d, 0x6f, 0xf1, 0xcf, 0x11,
                                          0x88, 0xcb, 0x00, 0x11, 0x11, 0x00, 0x00, 0x30 };
    memcpy(guid, hid_guid, 16);
}

intptr_t SetupDiGetClassDevs(const void *guid, const char *enumerator, intptr_t parent, int flags)
{
    int p;
    pthread_mutex_lock(&lock);
    p = present(NULL, NULL);
    pthread_mutex_unlock(&lock);
    return p ? 2 : 1;
}

int SetupDiEnumDeviceInterfaces(intptr_t set, void *info, const void *guid, int index, void *data)
{
    if (set == 2 && index == 0)
        return 1;
    errno = ERROR_NO_MORE_ITEMS;
    return 0;
}

int SetupDiGetDeviceInterfaceDetail(intptr_t set, void *data, uint8_t *detail, int size, int *required, void *info)
{
    char path[64];
    unsigned vid = 0, pid = 0;
    int need;

    pthread_mutex_lock(&lock);
    if (!present(&vid, &pid)) {
        pthread_mutex_unlock(&lock);
        errno = ERROR_NO_MORE_ITEMS;
        return 0;
    }
    pthread_mutex_unlock(&lock);
    snprintf(path, sizeof path, "\\\\?\\hid#vid_%04x&pid_%04x#standin", vid, pid);
    need = 4 + (int)strlen(path) + 1;
    if (required)
        *required = need;
    if (!detail || size < need) {
        errno = ERROR_INSUFFICIENT_BUFFER;
        return 0;
    }
    memcpy(detail + 4, path, strlen(path) + 1);
    return 1;
}

int SetupDiDestroyDeviceInfoList(intptr_t set)
{
    return 1;
}

/* kernel32.dll */
intptr_t CreateFile(const char *name, unsigned access, int share, void *security, int disposition, int flags, intptr_t template_file)
{
    intptr_t handle = -1;
    pthread_mutex_lock(&lock);
    if (strncmp(name, "\\\\?\\hid#", 8) == 0 && present(NULL, NULL))
        handle = next_handle++;
    else
        errno = ERROR_FILE_NOT_FOUND;
    pthread_mutex_unlock(&lock);
    return handle;
}

int CloseHandle(intptr_t handle)
{
    if (handle < FIRST_HANDLE || handle >= next_handle) {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }
    return 1;
}

/* A device handle is no search handle: Windows refuses it and closes nothing. */
int FindClose(intptr_t handle)
{
    errno = ERROR_INVALID_HANDLE;
    return 0;
}

/* Form1 never creates an event, so these get a null handle and fail, as on Windows. */
int ResetEvent(intptr_t event)
{
    errno = ERROR_INVALID_HANDLE;
    return 0;
}

unsigned WaitForSingleObject(intptr_t handle, int milliseconds)
{
    errno = ERROR_INVALID_HANDLE;
    return 0xFFFFFFFF;
}

/* OVERLAPPED: Internal holds the error of the last read (0: none), InternalHigh its count. */
typedef struct { intptr_t Internal, InternalHigh; int Offset, OffsetHigh; intptr_t hEvent; } overlapped_t;

int ReadFile(intptr_t handle, uint8_t *buffer, int size, int *read, overlapped_t *ov)
{
    int n, ok;
    pthread_mutex_lock(&lock);
    while ((ok = usable(handle)) && input_count == 0) {
        struct timespec until;
        clock_gettime(CLOCK_REALTIME, &until);
        until.tv_nsec += 100000000;
        if (until.tv_nsec >= 1000000000) {
            until.tv_sec++;
            until.tv_nsec -= 1000000000;
        }
        pthread_cond_timedwait(&queued, &lock, &until);
    }
    if (!ok) {
        int error = errno;
        pthread_mutex_unlock(&lock);
        if (ov)
            ov->Internal = error;
        errno = error;
        return 0;
    }
    n = inputs[input_head].len < size ? inputs[input_head].len : size;
    memcpy(buffer, inputs[input_head].data, n);
    free(inputs[input_head].data);
    input_head = (input_head + 1) % MAX_QUEUE;
    input_count--;
    pthread_mutex_unlock(&lock);
    if (read)
        *read = n;
    if (ov) {
        ov->Internal = 0;
        ov->InternalHigh = n;
    }
    return 1;
}

int GetOverlappedResult(intptr_t handle, overlapped_t *ov, int *transferred, int wait)
{
    if (ov->Internal != 0) {
        errno = (int)ov->Internal;
        return 0;
    }
    *transferred = (int)ov->InternalHigh;
    return 1;
}

/* hid.dll */
int HidD_GetAttributes(intptr_t handle, uint8_t *attributes)
{
    unsigned vid = 0, pid = 0;
    uint16_t v, p;
    int ok;
    pthread_mutex_lock(&lock);
    ok = usable(handle) && present(&vid, &pid);
    pthread_mutex_unlock(&lock);
    if (!ok)
        return 0;
    v = (uint16_t)vid;
    p = (uint16_t)pid;
    memcpy(attributes + 4, &v, 2);
    memcpy(attributes + 6, &p, 2);
    return 1;
}

int HidD_SetFeature(intptr_t handle, const uint8_t *report, int len)
{
    int error = 0;
    pthread_mutex_lock(&lock);
    if (!usable(handle))
        error = errno;
    else {
        if (input_count == MAX_QUEUE) {
            /* A full input buffer drops its oldest report, as Windows' HID driver does. */
            free(inputs[input_head].data);
            input_head = (input_head + 1) % MAX_QUEUE;
            input_count--;
        }
        free(features[report[0]].data);
        features[report[0]].data = copy(report, len);
        features[report[0]].len = len;
        inputs[(input_head + input_count) % MAX_QUEUE].data = copy(report, len);
        inputs[(input_head + input_count) % MAX_QUEUE].len = len;
        input_count++;
        pthread_cond_broadcast(&queued);
    }
    pthread_mutex_unlock(&lock);
    errno = error;
    return error == 0;
}

int HidD_GetFeature(intptr_t handle, uint8_t *report, int len)
{
    int error = 0;
    pthread_mutex_lock(&lock);
    if (!usable(handle))
        error = errno;
    else if (!features[report[0]].data)
        error = ERROR_GEN_FAILURE;
    else
        memcpy(report, features[report[0]].data, features[report[0]].len < len ? features[report[0]].len : len);
    pthread_mutex_unlock(&lock);
    errno = error;
    return error == 0;
}
