/*
 * libwin32stub: a stand-in for Windows' USB stack (setupapi.dll, kernel32.dll, user32.dll) under
 * Mono on Linux. WingUtility.exe.config maps those three DLLs here with <dllmap>; only the entry
 * points that QualeRia.Utils.ClassWin32 and ClassUSBDeviceChange declare are exported, under their
 * names.
 *
 * The "USB printer" is the stand-in printer on TCP:
 *   WINGUTILITY_USB_PRINTER=127.0.0.1:9100  the printer is plugged in; unset: no device
 *   WINGUTILITY_USB_PID=a700|a701|a702      its product id (default a701)
 *   WINGUTILITY_USB_NAME=...                its printer name, the child device node (default USB_Printer)
 * The printer is plugged in while that address accepts a TCP connection: stopping the stand-in
 * printer pulls the cable, starting it again on the same port plugs it back in.
 * SetupAPI then lists one interface of the bulk class, \\?\usb#vid_0525&pid_<pid>#1#{guid}, and
 * CreateFile on that path (or the path + "\PIPE01") opens a TCP connection to the printer.
 * RegisterDeviceNotification keeps the window; a watcher checks about once a second and, on each
 * change, posts WM_DEVICECHANGE (arrival or remove-complete) with a device-interface broadcast.
 * PostMessage really posts: it sends Mono's post-message ClientMessage to the window over an X
 * display connection of its own (X errors on it, such as a window already gone, are ignored).
 * Overlapped ReadFile/WriteFile complete at once when they can; a read with no data pending
 * completes in WaitForSingleObject when data comes, or that wait times out.
 * Mono marshals CharSet.Auto strings as UTF-8 on Linux, so CreateFile and the DevicePath of
 * SetupDiGetDeviceInterfaceDetail are char strings; the device property is UTF-16 as on Windows.
 */
#include <errno.h>
#include <netdb.h>
#include <netinet/in.h>
#include <netinet/tcp.h>
#include <poll.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/mman.h>
#include <sys/socket.h>
#include <unistd.h>
#include <X11/Xlib.h>

typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;
typedef struct { uint32_t cbSize; GUID InterfaceClassGuid; uint32_t Flags; uintptr_t Reserved; } SP_DEVICE_INTERFACE_DATA;
typedef struct { uint32_t cbSize; GUID ClassGuid; uint32_t DevInst; uintptr_t Reserved; } SP_DEVINFO_DATA;
typedef struct { GUID fmtid; uint32_t pid; } DEVPROPKEY;
typedef struct { intptr_t Internal, InternalHigh; int32_t OffsetLow, OffsetHigh; intptr_t EventHandle; } OVERLAPPED;
typedef struct { uint32_t dbcc_size, dbcc_devicetype, dbcc_reserved; GUID dbcc_classguid; uint16_t dbcc_name; } DEV_BROADCAST_DEVICEINTERFACE;

#define ERROR_FILE_NOT_FOUND 2
#define ERROR_INVALID_HANDLE 6
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_NO_MORE_ITEMS 259
#define ERROR_IO_INCOMPLETE 996
#define ERROR_IO_PENDING 997
#define ERROR_DEVICE_NOT_CONNECTED 1167
#define ERROR_NOT_FOUND 1168
#define STATUS_PENDING 0x103
#define WAIT_OBJECT_0 0
#define WAIT_TIMEOUT 258
#define WAIT_FAILED 0xFFFFFFFFu
#define INFINITE 0xFFFFFFFFu
#define DEVPROP_TYPE_STRING_LIST 0x2012
#define WM_DEVICECHANGE 0x0219
#define DBT_DEVICEARRIVAL 0x8000
#define DBT_DEVICEREMOVECOMPLETE 0x8004
#define DBT_DEVTYP_DEVICEINTERFACE 5

/* The printer's bulk interface class (GUID_CLASS_I82930_BULK_XP), the USB setup class, and DEVPKEY_Device_Children. */
static const GUID bulk_class = { 0x28D78FAD, 0x5A12, 0x11D1, { 0xAE, 0x5B, 0x00, 0x00, 0xF8, 0x03, 0xA8, 0xC2 } };
static const GUID usb_class = { 0x36FC9E60, 0xC465, 0x11CF, { 0x80, 0x56, 0x44, 0x45, 0x53, 0x54, 0x00, 0x00 } };
static const DEVPROPKEY children_key = { { 0x4340a6c5, 0x93fa, 0x4706, { 0x97, 0x2c, 0x7b, 0x64, 0x80, 0x08, 0xa5, 0xa7 } }, 9 };

enum { K_FREE, K_SET, K_FILE, K_EVENT, K_NOTIFY };
enum { IO_NONE, IO_READ, IO_WRITE, IO_DONE };
typedef struct {
    int kind;
    int present; char path[128]; char name[64];     /* K_SET: the snapshot of the device; K_NOTIFY: */
    void *hwnd;                                      /*   the state last told to this window */
    int sock, io, ev; uint8_t *buf; uint32_t len;    /* K_FILE: the request in flight, its event */
    uint32_t count, err;                             /*         and the result of the last one */
    int manual, signaled, file;                      /* K_EVENT: the file whose request it signals */
} obj_t;

#define MAXOBJ 1024
static obj_t objs[MAXOBJ];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static __thread uint32_t last_error;

/* Handles are 4 * (slot + 1), as Windows handles are multiples of 4, never 0 or -1. */
static void *new_obj(int kind)
{
    pthread_mutex_lock(&lock);
    for (int i = 0; i < MAXOBJ; i++)
        if (objs[i].kind == K_FREE) {
            memset(&objs[i], 0, sizeof objs[i]);
            objs[i].kind = kind;
            pthread_mutex_unlock(&lock);
            return (void *)(intptr_t)(4 * (i + 1));
        }
    pthread_mutex_unlock(&lock);
    return NULL;
}

static obj_t *get(void *h, int kind)
{
    intptr_t v = (intptr_t)h;
    if (v <= 0 || v % 4 || v / 4 > MAXOBJ || objs[v / 4 - 1].kind != kind) {
        last_error = ERROR_INVALID_HANDLE;
        return NULL;
    }
    return &objs[v / 4 - 1];
}

static int slot(void *h) { return (int)((intptr_t)h / 4); }

/* The device as the settings describe it now. */
static int device(char *path, size_t pathlen, char *name, size_t namelen)
{
    const char *printer = getenv("WINGUTILITY_USB_PRINTER"), *pid = getenv("WINGUTILITY_USB_PID"), *n = getenv("WINGUTILITY_USB_NAME");
    const GUID *g = &bulk_class;
    char p[8];
    if (!printer || !*printer)
        return 0;
    snprintf(p, sizeof p, "%s", pid && *pid ? pid : "a701");
    for (char *c = p; *c; c++)
        if (*c >= 'A' && *c <= 'Z') *c += 'a' - 'A';
    snprintf(path, pathlen, "\\\\?\\usb#vid_0525&pid_%s#1#{%08x-%04x-%04x-%02x%02x-%02x%02x%02x%02x%02x%02x}", p,
             g->d1, g->d2, g->d3, g->d4[0], g->d4[1], g->d4[2], g->d4[3], g->d4[4], g->d4[5], g->d4[6], g->d4[7]);
    snprintf(name, namelen, "%s", n && *n ? n : "USB_Printer");
    return 1;
}

static int connect_printer(void)
{
    char host[128], *port;
    struct addrinfo hints = { 0 }, *ai, *a;
    int s = -1, one = 1;
    snprintf(host, sizeof host, "%s", getenv("WINGUTILITY_USB_PRINTER"));
    if (!(port = strrchr(host, ':')))
        return -1;
    *port++ = 0;
    hints.ai_socktype = SOCK_STREAM;
    if (getaddrinfo(host, port, &hints, &ai))
        return -1;
    for (a = ai; a && s < 0; a = a->ai_next) {
        s = socket(a->ai_family, a->ai_socktype, a->ai_protocol);
        if (s >= 0 && connect(s, a->ai_addr, a->ai_addrlen)) {
            close(s);
            s = -1;
        }
    }
    freeaddrinfo(ai);
    if (s >= 0)
        setsockopt(s, IPPROTO_TCP, TCP_NODELAY, &one, sizeof one);
    return s;
}

/* Set, and the printer answers at that address. */
static int plugged(char *path, size_t pathlen, char *name, size_t namelen)
{
    int s;
    if (!device(path, pathlen, name, namelen) || (s = connect_printer()) < 0)
        return 0;
    close(s);
    return 1;
}

/* ---- user32 ---- */

static pthread_mutex_t xlock = PTHREAD_MUTEX_INITIALIZER;
static Display *dpy;
static Atom post_atom;
static int (*next_handler)(Display *, XErrorEvent *);
static int watching;

static int x_error(Display *d, XErrorEvent *e)
{
    return d == dpy ? 0 : next_handler ? next_handler(d, e) : 0;
}

int PostMessage(void *hWnd, int Msg, int wParam, void *lParam)
{
    XEvent ev;
    int ok;
    pthread_mutex_lock(&xlock);
    if (!dpy && (dpy = XOpenDisplay(NULL))) {
        post_atom = XInternAtom(dpy, "_SWF_PostMessageAtom", False);
        next_handler = XSetErrorHandler(x_error);
    }
    if ((ok = dpy != NULL)) {
        memset(&ev, 0, sizeof ev);
        ev.xclient.type = ClientMessage;
        ev.xclient.window = (Window)(uintptr_t)hWnd;
        ev.xclient.message_type = post_atom;
        ev.xclient.format = 32;
        ev.xclient.data.l[0] = (long)(intptr_t)hWnd;
        ev.xclient.data.l[1] = Msg;
        ev.xclient.data.l[2] = wParam;
        ev.xclient.data.l[3] = (long)(intptr_t)lParam;
        ok = XSendEvent(dpy, ev.xclient.window, False, NoEventMask, &ev) != 0;
        XSync(dpy, False);
    }
    pthread_mutex_unlock(&xlock);
    return ok;
}

/* The X event carries lParam as a signed 32-bit value, so the broadcast lives below 2 GB. */
static DEV_BROADCAST_DEVICEINTERFACE *broadcast(void)
{
    static DEV_BROADCAST_DEVICEINTERFACE *b;
    for (uintptr_t at = 0x10000000; !b && at < 0x80000000u; at += 0x10000000) {
        void *m = mmap((void *)at, 4096, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS, -1, 0);
        if (m == MAP_FAILED)
            continue;
        if ((uintptr_t)m >= 0x80000000u) {
            munmap(m, 4096);
            continue;
        }
        b = m;
        b->dbcc_size = sizeof *b;
        b->dbcc_devicetype = DBT_DEVTYP_DEVICEINTERFACE;
        b->dbcc_classguid = bulk_class;
    }
    return b;
}

/* Once a second: each registered window whose last state differs gets the notice. Ends when none is left. */
static void *watch(void *arg)
{
    char path[128], name[64];
    DEV_BROADCAST_DEVICEINTERFACE *b = broadcast();
    for (;;) {
        int now, any = 0;
        sleep(1);
        now = plugged(path, sizeof path, name, sizeof name);
        pthread_mutex_lock(&lock);
        for (int i = 0; i < MAXOBJ; i++)
            if (objs[i].kind == K_NOTIFY && objs[i].hwnd) {
                any = 1;
                if (objs[i].present != now && b) {
                    objs[i].present = now;
                    PostMessage(objs[i].hwnd, WM_DEVICECHANGE, now ? DBT_DEVICEARRIVAL : DBT_DEVICEREMOVECOMPLETE, b);
                }
            }
        if (!any)
            watching = 0;
        pthread_mutex_unlock(&lock);
        if (!any)
            return NULL;
    }
}

void *RegisterDeviceNotification(void *hRecipient, void *NotificationFilter, int Flags)
{
    char path[128], name[64];
    int now = plugged(path, sizeof path, name, sizeof name);
    void *h = new_obj(K_NOTIFY);
    obj_t *o = get(h, K_NOTIFY);
    pthread_t t;
    if (!o)
        return NULL;
    pthread_mutex_lock(&lock);
    o->present = now;
    o->hwnd = hRecipient;
    if (!watching && !pthread_create(&t, NULL, watch, NULL)) {
        watching = 1;
        pthread_detach(t);
    }
    pthread_mutex_unlock(&lock);
    return h;
}

int UnregisterDeviceNotification(void *Handle)
{
    obj_t *o;
    pthread_mutex_lock(&lock);
    if ((o = get(Handle, K_NOTIFY)))
        o->kind = K_FREE;
    pthread_mutex_unlock(&lock);
    return o != NULL;
}

/* ---- setupapi ---- */

void *SetupDiGetClassDevs(const GUID *ClassGuid, void *Enumerator, void *hwndParent, uint32_t Flags)
{
    void *h = new_obj(K_SET);
    obj_t *o = get(h, K_SET);
    if (!o)
        return (void *)(intptr_t)-1;
    o->present = !memcmp(ClassGuid, &bulk_class, sizeof(GUID)) && plugged(o->path, sizeof o->path, o->name, sizeof o->name);
    return h;
}

int SetupDiEnumDeviceInterfaces(void *DeviceInfoSet, void *DeviceInfoData, const GUID *InterfaceClassGuid, uint32_t MemberIndex, SP_DEVICE_INTERFACE_DATA *DeviceInterfaceData)
{
    obj_t *o = get(DeviceInfoSet, K_SET);
    if (!o)
        return 0;
    if (!o->present || MemberIndex > 0 || memcmp(InterfaceClassGuid, &bulk_class, sizeof(GUID))) {
        last_error = ERROR_NO_MORE_ITEMS;
        return 0;
    }
    DeviceInterfaceData->InterfaceClassGuid = bulk_class;
    DeviceInterfaceData->Flags = 1;                  /* SPINT_ACTIVE */
    DeviceInterfaceData->Reserved = (uintptr_t)DeviceInfoSet;
    return 1;
}

int SetupDiGetDeviceInterfaceDetail(void *DeviceInfoSet, SP_DEVICE_INTERFACE_DATA *DeviceInterfaceData, uint8_t *DeviceInterfaceDetailData, uint32_t DeviceInterfaceDetailDataSize, uint32_t *RequiredSize, SP_DEVINFO_DATA *DeviceInfoData)
{
    obj_t *o = get(DeviceInfoSet, K_SET);
    uint32_t need;
    if (!o)
        return 0;
    need = 4 + strlen(o->path) + 1;                 /* cbSize, then the path as a char string */
    if (RequiredSize)
        *RequiredSize = need;
    if (!DeviceInterfaceDetailData || DeviceInterfaceDetailDataSize < need) {
        last_error = ERROR_INSUFFICIENT_BUFFER;
        return 0;
    }
    memcpy(DeviceInterfaceDetailData + 4, o->path, need - 4);
    if (DeviceInfoData) {
        DeviceInfoData->ClassGuid = usb_class;
        DeviceInfoData->DevInst = 1;
        DeviceInfoData->Reserved = (uintptr_t)DeviceInfoSet;
    }
    return 1;
}

/* Only DEVPKEY_Device_Children: "USBPRINT\<name>\7&1&0&USB001", a UTF-16 string list. */
int SetupDiGetDevicePropertyW(void *DeviceInfoSet, SP_DEVINFO_DATA *DeviceInfoData, const DEVPROPKEY *PropertyKey, uint64_t *PropertyType, uint8_t *PropertyBuffer, int PropertyBufferSize, int *RequiredSize, int Flags)
{
    obj_t *o = get(DeviceInfoSet, K_SET);
    char child[128];
    int n;
    if (!o)
        return 0;
    if (!o->present || memcmp(PropertyKey, &children_key, sizeof(DEVPROPKEY))) {
        last_error = ERROR_NOT_FOUND;
        return 0;
    }
    n = snprintf(child, sizeof child, "USBPRINT\\%s\\7&1&0&USB001", o->name) + 2;
    *PropertyType = DEVPROP_TYPE_STRING_LIST;
    *RequiredSize = 2 * n;
    if (!PropertyBuffer || PropertyBufferSize < 2 * n) {
        last_error = ERROR_INSUFFICIENT_BUFFER;
        return 0;
    }
    for (int i = 0; i < n; i++) {                    /* the list ends with two NULs */
        PropertyBuffer[2 * i] = i < n - 2 ? (uint8_t)child[i] : 0;
        PropertyBuffer[2 * i + 1] = 0;
    }
    return 1;
}

int SetupDiDestroyDeviceInfoList(void *DeviceInfoSet)
{
    obj_t *o = get(DeviceInfoSet, K_SET);
    if (!o)
        return 0;
    o->kind = K_FREE;
    return 1;
}

/* ---- kernel32 ---- */

int GetLastError(void)
{
    return (int)last_error;
}

void *CreateFile(const char *lpFileName, uint32_t dwDesiredAccess, uint32_t dwShareMode, void *lpSecurityAttributes, uint32_t dwCreationDisposition, uint32_t dwFlagsAndAttributes, void *hTemplateFile)
{
    char path[128], name[64];
    size_t n;
    int s;
    void *h;
    if (!device(path, sizeof path, name, sizeof name) || strncasecmp(lpFileName, path, n = strlen(path))
        || (lpFileName[n] && lpFileName[n] != '\\') || (s = connect_printer()) < 0) {
        last_error = ERROR_FILE_NOT_FOUND;
        return (void *)(intptr_t)-1;
    }
    if (!(h = new_obj(K_FILE))) {
        close(s);
        return (void *)(intptr_t)-1;
    }
    get(h, K_FILE)->sock = s;
    return h;
}

/* A request starts: its event is reset and linked to the file until the next request. */
static obj_t *start(void *hFile, OVERLAPPED *ov)
{
    obj_t *f = get(hFile, K_FILE), *e;
    if (!f)
        return NULL;
    f->ev = 0;
    if (ov && (e = get((void *)ov->EventHandle, K_EVENT))) {
        e->signaled = 0;
        e->file = slot(hFile);
        f->ev = slot((void *)ov->EventHandle);
    }
    return f;
}

static void complete(obj_t *f, uint32_t count, uint32_t err, OVERLAPPED *ov)
{
    f->io = IO_DONE;
    f->count = count;
    f->err = err;
    if (ov) {
        ov->Internal = 0;
        ov->InternalHigh = count;
    }
    if (f->ev)
        objs[f->ev - 1].signaled = 1;
}

int WriteFile(void *hFile, const uint8_t *lpBuffer, uint32_t nNumberOfBytesToWrite, uint32_t *lpNumberOfBytesWritten, OVERLAPPED *ov)
{
    obj_t *f = start(hFile, ov);
    uint32_t sent = 0;
    ssize_t r = 0;
    if (!f)
        return 0;
    while (sent < nNumberOfBytesToWrite && (r = send(f->sock, lpBuffer + sent, nNumberOfBytesToWrite - sent, MSG_NOSIGNAL)) > 0)
        sent += r;
    if (sent < nNumberOfBytesToWrite) {
        /* The printer is gone: the transfer stays pending and its wait times out. */
        f->io = IO_WRITE;
        if (ov)
            ov->Internal = STATUS_PENDING;
        last_error = ERROR_IO_PENDING;
        return 0;
    }
    *lpNumberOfBytesWritten = sent;
    complete(f, sent, 0, ov);
    return 1;
}

int ReadFile(void *hFile, uint8_t *lpBuffer, uint32_t nNumberOfBytesToRead, uint32_t *lpNumberOfBytesRead, OVERLAPPED *ov)
{
    obj_t *f = start(hFile, ov);
    ssize_t r;
    if (!f)
        return 0;
    *lpNumberOfBytesRead = 0;
    r = recv(f->sock, lpBuffer, nNumberOfBytesToRead, MSG_DONTWAIT);
    if (r > 0) {
        *lpNumberOfBytesRead = r;
        complete(f, r, 0, ov);
        return 1;
    }
    if (r < 0 && (errno == EAGAIN || errno == EWOULDBLOCK)) {
        /* Nothing pending yet: the read completes in WaitForSingleObject on its event. */
        f->io = IO_READ;
        f->buf = lpBuffer;
        f->len = nNumberOfBytesToRead;
        if (ov)
            ov->Internal = STATUS_PENDING;
        last_error = ERROR_IO_PENDING;
        return 0;
    }
    f->io = IO_NONE;
    last_error = ERROR_DEVICE_NOT_CONNECTED;
    return 0;
}

int GetOverlappedResult(void *hFile, OVERLAPPED *ov, uint32_t *lpNumberOfBytesTransferred, int bWait)
{
    obj_t *f = get(hFile, K_FILE);
    if (!f)
        return 0;
    if (f->io != IO_DONE) {
        last_error = ERROR_IO_INCOMPLETE;
        return 0;
    }
    f->io = IO_NONE;
    *lpNumberOfBytesTransferred = f->count;
    if (f->err) {
        last_error = f->err;
        return 0;
    }
    return 1;
}

void *CreateEvent(void *lpEventAttributes, int bManualReset, int bInitialState, void *lpName)
{
    void *h = new_obj(K_EVENT);
    obj_t *e = get(h, K_EVENT);
    if (!e)
        return NULL;
    e->manual = bManualReset;
    e->signaled = bInitialState;
    return h;
}

int ResetEvent(void *hEvent)
{
    obj_t *e = get(hEvent, K_EVENT);
    if (!e)
        return 0;
    e->signaled = 0;
    return 1;
}

uint32_t WaitForSingleObject(void *hHandle, uint32_t dwMilliseconds)
{
    obj_t *e = get(hHandle, K_EVENT), *f;
    int ms = dwMilliseconds == INFINITE ? -1 : (int)dwMilliseconds;
    if (!e)
        return WAIT_FAILED;
    f = e->file ? &objs[e->file - 1] : NULL;
    if (!e->signaled && f && f->kind == K_FILE && f->ev == slot(hHandle) && f->io == IO_READ) {
        struct pollfd p = { f->sock, POLLIN, 0 };
        if (poll(&p, 1, ms) > 0) {
            ssize_t r = recv(f->sock, f->buf, f->len, MSG_DONTWAIT);
            if (r > 0)
                complete(f, r, 0, NULL);
            else if (r == 0 || (errno != EAGAIN && errno != EWOULDBLOCK))
                complete(f, 0, ERROR_DEVICE_NOT_CONNECTED, NULL);
        }
    }
    else if (!e->signaled && ms)
        poll(NULL, 0, ms);                           /* nothing in flight can signal it */
    if (!e->signaled)
        return WAIT_TIMEOUT;
    if (!e->manual)
        e->signaled = 0;
    return WAIT_OBJECT_0;
}

int CloseHandle(void *hObject)
{
    intptr_t v = (intptr_t)hObject;
    obj_t *o = v > 0 && v % 4 == 0 && v / 4 <= MAXOBJ ? &objs[v / 4 - 1] : NULL;
    if (!o || (o->kind != K_FILE && o->kind != K_EVENT)) {
        last_error = ERROR_INVALID_HANDLE;
        return 0;
    }
    if (o->kind == K_FILE)
        close(o->sock);
    else if (o->file && objs[o->file - 1].ev == slot(hObject))
        objs[o->file - 1].ev = 0;
    o->kind = K_FREE;
    return 1;
}
