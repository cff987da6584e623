/* Stand-in for the USB touch-display module and for the Windows calls that reach it (setupapi.dll SetupDi*, winusb.dll WinUsb_*, kernel32.dll CreateFile/DeviceIoControl), and for the module emulator's library RALVAVELEmulator.dll (RALVAVEL_Write, RALVAVEL_Read, Stop). */
/*
 * The module's state lives in the folder named by the environment variable GTT_MODULE:
 *   no folder (or GTT_MODULE unset) = no module connected, nothing is listed;
 *   mode      "gtt" (default) or "mass";
 *   rev       mass-storage revision shown in the disk path as rev_<rev> (default 1.4);
 *   productid product id set through the mass-storage commands;
 *   objects   gtt25 property store, one line per set: "<objid> <propid> <hex value>".
 * In normal mode the module is listed under the touch interface class and answers the driver's
 * frames (FE cmd ... -> FC cmd lenHi lenLo data) on its bulk pipes. In mass-storage mode it is
 * listed as a disk whose path carries "matrix" and "rev_x.y", with drive G:.
 * The emulator's library (libRALVAVELEmulator.so) is the same module in normal mode, reached without
 * the USB listing: one request per RALVAVEL_Write, replies through RALVAVEL_Read.
 */
#include <errno.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <time.h>

typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#define GUID_TOUCH 0x3AF81860u
#define GUID_DISK 0x53f56307u
#define TOUCH_PATH "\\\\?\\usb#vid_fffe&pid_0001#stand-in#{3af81860-bf1e-4153-98c7-17ca00ee047f}"
#define DISK_PATH "\\\\?\\usbstor#disk&ven_matrix&prod_gtt_module&rev_%s#stand-in&0#{53f56307-b6bf-11d0-94f2-00a0c91efb8b}"
#define VOLUME_PATH "\\\\.\\G:"

#define H_TOUCH ((intptr_t)0x47540001)
#define H_DISK ((intptr_t)0x47540002)
#define H_VOLUME ((intptr_t)0x47540003)

#define ERROR_FILE_NOT_FOUND 2
#define ERROR_INVALID_HANDLE 6
#define ERROR_SEM_TIMEOUT 121
#define ERROR_NO_MORE_ITEMS 259
#define ERROR_OPERATION_ABORTED 995

/* ---- state folder ---- */

static const char *state_dir(void)
{
    const char *d = getenv("GTT_MODULE");
    struct stat st;
    if (d == NULL || *d == 0 || stat(d, &st) != 0 || !S_ISDIR(st.st_mode))
        return NULL;
    return d;
}

static int read_state(const char *name, char *buf, size_t len)
{
    char path[1024];
    FILE *f;
    const char *d = state_dir();
    buf[0] = 0;
    if (d == NULL)
        return 0;
    snprintf(path, sizeof path, "%s/%s", d, name);
    f = fopen(path, "r");
    if (f == NULL)
        return 0;
    if (fgets(buf, (int)len, f) == NULL)
        buf[0] = 0;
    fclose(f);
    buf[strcspn(buf, "\r\n")] = 0;
    return buf[0] != 0;
}

static void write_state(const char *name, const char *value)
{
    char path[1024];
    FILE *f;
    const char *d = state_dir();
    if (d == NULL)
        return;
    snprintf(path, sizeof path, "%s/%s", d, name);
    f = fopen(path, "w");
    if (f != NULL) {
        fprintf(f, "%s\n", value);
        fclose(f);
    }
}

static int in_mass_mode(void)
{
    char mode[32];
    read_state("mode", mode, sizeof mode);
    return strcmp(mode, "mass") == 0;
}

static void disk_path(char *buf, size_t len)
{
    char rev[32];
    if (!read_state("rev", rev, sizeof rev))
        strcpy(rev, "1.4");
    snprintf(buf, len, DISK_PATH, rev);
}

/* ---- setupapi.dll ---- */

typedef struct { int count; char paths[1][256]; } DEVSET;
typedef struct { uint32_t cbSize; GUID guid; uint32_t flags; intptr_t reserved; } SP_DEVICE_INTERFACE_DATA;
typedef struct { uint32_t cbSize; char DevicePath[256]; } SP_DEVICE_INTERFACE_DETAIL_DATA;

void *SetupDiGetClassDevs(GUID *guid, void *enumerator, void *hwnd, int flags)
{
    DEVSET *set = calloc(1, sizeof(DEVSET));
    if (state_dir() != NULL) {
        if (guid->d1 == GUID_TOUCH && !in_mass_mode()) {
            strcpy(set->paths[0], TOUCH_PATH);
            set->count = 1;
        } else if (guid->d1 == GUID_DISK && in_mass_mode()) {
            disk_path(set->paths[0], sizeof set->paths[0]);
            set->count = 1;
        }
    }
    return set;
}
void *SetupDiGetClassDevsA(GUID *guid, void *e, void *h, int f) { return SetupDiGetClassDevs(guid, e, h, f); }

int SetupDiEnumDeviceInterfaces(DEVSET *set, void *devinfo, GUID *guid, uint32_t index, SP_DEVICE_INTERFACE_DATA *data)
{
    if ((int)index >= set->count) {
        errno = ERROR_NO_MORE_ITEMS;
        return 0;
    }
    data->guid = *guid;
    data->flags = 1;
    data->reserved = (intptr_t)index + 1;
    return 1;
}

int SetupDiGetDeviceInterfaceDetail(DEVSET *set, SP_DEVICE_INTERFACE_DATA *data, SP_DEVICE_INTERFACE_DETAIL_DATA *detail,
                                    uint32_t size, uint32_t *required, void *devinfo)
{
    int index = (int)data->reserved - 1;
    if (required != NULL)
        *required = sizeof(SP_DEVICE_INTERFACE_DETAIL_DATA);
    if (index < 0 || index >= set->count)
        return 0;
    strcpy(detail->DevicePath, set->paths[index]);
    return 1;
}
int SetupDiGetDeviceInterfaceDetailA(DEVSET *s, SP_DEVICE_INTERFACE_DATA *d, SP_DEVICE_INTERFACE_DETAIL_DATA *dd,
                                     uint32_t size, uint32_t *r, void *di) { return SetupDiGetDeviceInterfaceDetail(s, d, dd, size, r, di); }

int SetupDiDestroyDeviceInfoList(DEVSET *set)
{
    free(set);
    return 1;
}

/* ---- kernel32.dll ---- */

intptr_t CreateFile(const char *name, uint32_t access, uint32_t share, void *sec, uint32_t disposition, uint32_t flags, void *tmpl)
{
    char disk[256];
    if (state_dir() != NULL) {
        disk_path(disk, sizeof disk);
        if (!in_mass_mode() && strcasecmp(name, TOUCH_PATH) == 0)
            return H_TOUCH;
        if (in_mass_mode() && strcasecmp(name, disk) == 0)
            return H_DISK;
        if (in_mass_mode() && strcasecmp(name, VOLUME_PATH) == 0)
            return H_VOLUME;
    }
    errno = ERROR_FILE_NOT_FOUND;
    return -1;
}
intptr_t CreateFileA(const char *n, uint32_t a, uint32_t s, void *sec, uint32_t d, uint32_t f, void *t) { return CreateFile(n, a, s, sec, d, f, t); }

#define IOCTL_STORAGE_GET_DEVICE_NUMBER 0x2D1080
#define IOCTL_SCSI_PASS_THROUGH_DIRECT 0x4D014

typedef struct {
    uint16_t Length;
    uint8_t PortNumber, PathId, TargetId, Lun, CdbLength, SenseInfoLength, DataIn;
    uint32_t DataTransferLength;
    uint32_t TimeOutValue;
    uint8_t *DataBuffer;
    uint32_t SenseInfoOffset;
    uint8_t Cdb[16];
} SCSI_PASS_THROUGH_DIRECT;

/* Vendor commands of the module's mass-storage (boot) mode, as MassStorageCommands sends them. */
#define SCSI_SWITCH_TO_FW 0xF0
#define SCSI_SET_PRODUCT_ID 0xF1
#define SCSI_GET_PRODUCT_ID 0xF2

int DeviceIoControl(intptr_t h, uint32_t code, void *in, uint32_t insize, void *out, uint32_t outsize, uint32_t *returned, void *ovl)
{
    if ((h != H_DISK && h != H_VOLUME) || !in_mass_mode()) {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }
    if (code == IOCTL_STORAGE_GET_DEVICE_NUMBER && outsize >= 12) {
        int32_t *n = out;
        n[0] = 7; /* FILE_DEVICE_DISK */
        n[1] = 1; /* device number shared by the disk and its volume */
        n[2] = h == H_VOLUME ? 1 : 0;
        *returned = 12;
        return 1;
    }
    if (code == IOCTL_SCSI_PASS_THROUGH_DIRECT && h == H_DISK) {
        SCSI_PASS_THROUGH_DIRECT *spt = in;
        char buf[32];
        uint32_t id;
        switch (spt->Cdb[0]) {
        case SCSI_SWITCH_TO_FW:
            write_state("mode", "gtt");
            break;
        case SCSI_SET_PRODUCT_ID:
            id = (uint32_t)spt->Cdb[2] << 24 | spt->Cdb[3] << 16 | spt->Cdb[4] << 8 | spt->Cdb[5];
            snprintf(buf, sizeof buf, "%u", id);
            write_state("productid", buf);
            break;
        case SCSI_GET_PRODUCT_ID:
            id = read_state("productid", buf, sizeof buf) ? (uint32_t)strtoul(buf, NULL, 10) : 0;
            if (spt->DataBuffer != NULL && spt->DataTransferLength >= 4) {
                spt->DataBuffer[0] = id >> 24;
                spt->DataBuffer[1] = id >> 16;
                spt->DataBuffer[2] = id >> 8;
                spt->DataBuffer[3] = id;
            }
            break;
        default:
            errno = 1; /* ERROR_INVALID_FUNCTION */
            return 0;
        }
        *returned = sizeof(SCSI_PASS_THROUGH_DIRECT);
        return 1;
    }
    errno = 1;
    return 0;
}

/* ---- winusb.dll: the module in normal mode ---- */

typedef struct {
    pthread_mutex_t lock;
    pthread_cond_t cond;
    uint8_t in[65536]; /* replies waiting on the IN pipe */
    int in_len;
    int aborted;
    uint32_t timeout; /* IN pipe transfer timeout in ms, 0 = none */
} USBIF;

int WinUsb_Initialize(intptr_t file, USBIF **handle)
{
    USBIF *u;
    if (file != H_TOUCH) {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }
    u = calloc(1, sizeof(USBIF));
    pthread_mutex_init(&u->lock, NULL);
    pthread_cond_init(&u->cond, NULL);
    *handle = u;
    return 1;
}

int WinUsb_Free(USBIF *u)
{
    pthread_cond_destroy(&u->cond);
    pthread_mutex_destroy(&u->lock);
    free(u);
    return 1;
}

static const char *strings[] = { "", "Stand-in", "GTT module stand-in", "0001", "GTT touch interface", "", "1.0" };

int WinUsb_GetDescriptor(USBIF *u, uint8_t type, uint8_t index, uint16_t lang, uint8_t *buf, uint32_t len, uint32_t *transferred)
{
    static const uint8_t device[18] = { 18, 1, 0x00, 0x02, 0, 0, 0, 64, 0xfe, 0xff, 0x01, 0x00, 0x00, 0x01, 1, 2, 3, 1 };
    static const uint8_t config[9] = { 9, 2, 32, 0, 1, 1, 0, 0x80, 50 };
    if (type == 1) {
        memcpy(buf, device, sizeof device);
        *transferred = sizeof device;
        return 1;
    }
    if (type == 2) {
        memcpy(buf, config, sizeof config);
        *transferred = sizeof config;
        return 1;
    }
    if (type == 3 && index < sizeof strings / sizeof strings[0] && strings[index][0] != 0) {
        int n = (int)strlen(strings[index]), i;
        buf[0] = (uint8_t)(2 + n * 2);
        buf[1] = 3;
        for (i = 0; i < n; i++) {
            buf[2 + i * 2] = (uint8_t)strings[index][i];
            buf[3 + i * 2] = 0;
        }
        *transferred = buf[0];
        return 1;
    }
    errno = 31;
    return 0;
}

int WinUsb_QueryInterfaceSettings(USBIF *u, uint8_t alt, uint8_t *desc)
{
    static const uint8_t itf[9] = { 9, 4, 0, 0, 2, 0xff, 0, 0, 4 };
    memcpy(desc, itf, sizeof itf);
    return 1;
}

typedef struct { int32_t PipeType; uint8_t PipeId; uint16_t MaximumPacketSize; uint8_t Interval; } PIPE_INFO;

int WinUsb_QueryPipe(USBIF *u, uint8_t alt, uint8_t index, PIPE_INFO *info)
{
    if (index > 1)
        return 0;
    info->PipeType = 2; /* bulk */
    info->PipeId = index == 0 ? 0x81 : 0x01;
    info->MaximumPacketSize = 64;
    info->Interval = 0;
    return 1;
}

int WinUsb_SetPipePolicy(USBIF *u, uint8_t pipe, uint32_t policy, uint32_t len, uint32_t *value)
{
    if (policy == 3 && (pipe & 0x80)) {
        pthread_mutex_lock(&u->lock);
        u->timeout = *value;
        pthread_mutex_unlock(&u->lock);
    }
    return 1;
}

int WinUsb_ControlTransfer(USBIF *u, uint64_t setup, uint8_t *buf, uint32_t len, uint32_t *transferred, void *ovl)
{
    *transferred = 0;
    return 1;
}

/* Queues one reply frame: FC cmd lenHi lenLo data. */
static void reply(USBIF *u, uint8_t cmd, const uint8_t *data, int len)
{
    if (u->in_len + 4 + len > (int)sizeof u->in)
        return;
    u->in[u->in_len++] = 0xfc;
    u->in[u->in_len++] = cmd;
    u->in[u->in_len++] = (uint8_t)(len >> 8);
    u->in[u->in_len++] = (uint8_t)len;
    memcpy(u->in + u->in_len, data, len);
    u->in_len += len;
}

/* Looks up the last stored value of a property; returns its length or -1. */
static int load_property(unsigned obj, unsigned prop, uint8_t *value, int max)
{
    char path[1024], line[8192], hex[8192];
    unsigned o, p;
    int len = -1;
    FILE *f;
    snprintf(path, sizeof path, "%s/objects", state_dir());
    f = fopen(path, "r");
    if (f == NULL)
        return -1;
    while (fgets(line, sizeof line, f) != NULL) {
        hex[0] = 0;
        if (sscanf(line, "%u %u %8191s", &o, &p, hex) >= 2 && o == obj && p == prop) {
            int i, n = (int)strlen(hex) / 2;
            for (i = 0; i < n && i < max; i++)
                sscanf(hex + i * 2, "%2hhx", &value[i]);
            len = i;
        }
    }
    fclose(f);
    return len;
}

static void store_property(unsigned obj, unsigned prop, const uint8_t *value, int len)
{
    char path[1024];
    int i;
    FILE *f;
    snprintf(path, sizeof path, "%s/objects", state_dir());
    f = fopen(path, "a");
    if (f == NULL)
        return;
    fprintf(f, "%u %u ", obj, prop);
    for (i = 0; i < len; i++)
        fprintf(f, "%02x", value[i]);
    fprintf(f, "\n");
    fclose(f);
}

/* One driver request per write: FE cmd [payload]. */
static void handle_command(USBIF *u, const uint8_t *b, int len)
{
    static const uint8_t protocol[] = { 2, 5 };
    static const uint8_t metrics[] = { 0x01, 0xe0, 0x01, 0x10, 5, 6, 5 }; /* 480 x 272, RGB565 */
    static const uint8_t version[] = { 1, 0 };
    static const uint8_t type[] = { 0x00, 0x01 };
    static const char name[] = "GTT module stand-in";
    if (len < 2 || b[0] != 0xfe)
        return;
    switch (b[1]) {
    case 0x00: reply(u, 0x00, protocol, sizeof protocol); break;
    case 0x03: reply(u, 0x03, metrics, sizeof metrics); break;
    case 0x04: write_state("mode", "mass"); break; /* EnterMassStorageMode: no reply */
    case 0x36: reply(u, 0x36, version, sizeof version); break;
    case 0x37: reply(u, 0x37, type, sizeof type); break;
    case 0x38: reply(u, 0x38, (const uint8_t *)name, sizeof name); break;
    case 0xfa: {
        /* gtt25: FE FA hi lo payload -> FC FA len hi lo status [value] */
        uint8_t r[8192];
        int n = 3;
        if (len < 4)
            return;
        r[0] = b[2];
        r[1] = b[3];
        r[2] = 0x00; /* Success */
        if (b[2] == 0x01 && len >= 8) {
            unsigned obj = b[4] << 8 | b[5], prop = b[6] << 8 | b[7];
            switch (b[3]) {
            case 0x04: case 0x06: case 0x08: case 0x0a: case 0x1b: /* set property */
                store_property(obj, prop, b + 8, len - 8);
                break;
            case 0x05: case 0x07: case 0x09: case 0x0b: case 0x1c: { /* get property */
                int v = load_property(obj, prop, r + 3, (int)sizeof r - 3);
                if (v < 0)
                    r[2] = 0x12; /* unknown property id */
                else
                    n += v;
                break;
            }
            }
        }
        reply(u, 0xfa, r, n);
        break;
    }
    }
}

static int write_pipe(USBIF *u, uint8_t pipe, const uint8_t *buf, uint32_t len, uint32_t *written)
{
    if (state_dir() == NULL || in_mass_mode()) {
        errno = 31; /* ERROR_GEN_FAILURE: the device has gone */
        return 0;
    }
    pthread_mutex_lock(&u->lock);
    handle_command(u, buf, (int)len);
    pthread_cond_broadcast(&u->cond);
    pthread_mutex_unlock(&u->lock);
    *written = len;
    return 1;
}

int WinUsb_WritePipe(USBIF *u, uint8_t pipe, const uint8_t *buf, uint32_t len, uint32_t *written, void *ovl)
{
    return write_pipe(u, pipe, buf, len, written);
}

int WinUsb_ReadPipe(USBIF *u, uint8_t pipe, uint8_t *buf, uint32_t len, uint32_t *transferred, void *ovl)
{
    int n;
    struct timespec until;
    pthread_mutex_lock(&u->lock);
    clock_gettime(CLOCK_REALTIME, &until);
    until.tv_sec += u->timeout / 1000;
    until.tv_nsec += (long)(u->timeout % 1000) * 1000000L;
    if (until.tv_nsec >= 1000000000L) {
        until.tv_sec++;
        until.tv_nsec -= 1000000000L;
    }
    while (u->in_len == 0 && !u->aborted) {
        if (u->timeout == 0)
            pthread_cond_wait(&u->cond, &u->lock);
        else if (pthread_cond_timedwait(&u->cond, &u->lock, &until) != 0)
            break;
    }
    if (u->aborted) {
        u->aborted = 0;
        pthread_mutex_unlock(&u->lock);
        errno = ERROR_OPERATION_ABORTED;
        return 0;
    }
    if (u->in_len == 0) {
        pthread_mutex_unlock(&u->lock);
        errno = ERROR_SEM_TIMEOUT;
        return 0;
    }
    n = u->in_len < (int)len ? u->in_len : (int)len;
    memcpy(buf, u->in, n);
    memmove(u->in, u->in + n, u->in_len - n);
    u->in_len -= n;
    pthread_mutex_unlock(&u->lock);
    *transferred = (uint32_t)n;
    return 1;
}

int WinUsb_ResetPipe(USBIF *u, uint8_t pipe) { return 1; }

int WinUsb_AbortPipe(USBIF *u, uint8_t pipe)
{
    pthread_mutex_lock(&u->lock);
    u->aborted = 1;
    pthread_cond_broadcast(&u->cond);
    pthread_mutex_unlock(&u->lock);
    return 1;
}

int WinUsb_FlushPipe(USBIF *u, uint8_t pipe)
{
    pthread_mutex_lock(&u->lock);
    u->in_len = 0;
    pthread_mutex_unlock(&u->lock);
    return 1;
}

/* ---- RALVAVELEmulator.dll: the module emulator's library, as NativeRALVAVEL calls it ---- */

/* Replies wait here as on the IN pipe; a read waits at most 100 ms, as UsbGTT's pipe reads do. */
static USBIF emulator = { PTHREAD_MUTEX_INITIALIZER, PTHREAD_COND_INITIALIZER, { 0 }, 0, 0, 100 };

/* One driver request per call, as on the OUT pipe; returns the count taken (0 with no module). */
int RALVAVEL_Write(const uint8_t *data, int length)
{
    uint32_t written = 0;
    write_pipe(&emulator, 0x01, data, (uint32_t)length, &written);
    return (int)written;
}

/* Returns the count of reply bytes read, 0 when none came within 100 ms. */
int RALVAVEL_Read(uint8_t *data, int length)
{
    uint32_t count = 0;
    WinUsb_ReadPipe(&emulator, 0x81, data, (uint32_t)length, &count, NULL);
    return (int)count;
}

/* The driver is closing: replies it did not read are dropped. */
void Stop(void)
{
    WinUsb_FlushPipe(&emulator, 0x81);
}
