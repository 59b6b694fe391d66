/* Stand-in for the Windows WIA 2.0 scanner service and the few ole32 calls around it.
 * CoCreateInstance(CLSID_WiaDevMgr2) gives a device manager that knows one scanner ("Stand-in Scanner")
 * with two items, a flatbed and a feeder holding two pages. Their properties are the WIA ones that
 * Belrelor.Wia reads and writes (resolution, extents, brightness, contrast, data type, format, page size,
 * orientation, pages); IWiaTransfer::Download writes each scanned page as a generated 24-bit BMP
 * (white, a black frame, one dark bar per page number) into the caller's IStream.
 * COM objects here are laid out as the Windows ABI has them: a pointer to a table of functions. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <stddef.h>

#define EXPORT __attribute__((visibility("default")))

typedef int32_t HRESULT;
typedef struct { uint32_t a; uint16_t b, c; uint8_t d[8]; } GUID;
typedef struct { uint16_t vt, r1, r2, r3; union { int32_t l; void *p; struct { uint32_t n; void *e; } ca; } u; } PROPVARIANT;
typedef struct { uint32_t kind; union { uint32_t id; void *name; } u; } PROPSPEC;
typedef struct { uint16_t *name; uint32_t propid; uint16_t vt; } STATPROPSTG;
typedef struct { int32_t msg, percent; uint64_t bytes; HRESULT hr; } TRANSFERPARAMS;
typedef void *(*fn)();

#define S_OK 0
#define S_FALSE 1
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_INVALIDARG ((HRESULT)0x80070057)
#define E_ACCESSDENIED ((HRESULT)0x80070005)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define WIA_S_NO_DEVICE_AVAILABLE ((HRESULT)0x80210015)
#define VT_EMPTY 0
#define VT_I4 3
#define VT_BSTR 8
#define VT_CLSID 72
#define VT_VECTOR 0x1000
#define RD 1
#define WR 2
#define RANGE 0x10
#define LIST 0x20

static const GUID CLSID_WiaDevMgr2 = {0xB6C292BC, 0x7C88, 0x41EE, {0x8B, 0x54, 0x8E, 0xC9, 0x26, 0x17, 0xE5, 0x99}};
static const GUID IID_IUnknown = {0, 0, 0, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_IWiaItem2 = {0x6CBA0075, 0x1287, 0x407D, {0x9B, 0x77, 0xCF, 0x0E, 0x03, 0x04, 0x35, 0xCC}};
static const GUID IID_IWiaPropertyStorage = {0x98B5E8A0, 0x29CC, 0x491A, {0xAA, 0xC0, 0xE6, 0xDB, 0x4F, 0xDC, 0xCE, 0xB6}};
static const GUID IID_IWiaTransfer = {0xC39D6942, 0x2F4E, 0x4D04, {0x92, 0xFE, 0x4E, 0xF4, 0xD3, 0xA1, 0xDE, 0x5A}};
static const GUID CAT_FLATBED = {0xFB607B1F, 0x43F3, 0x488B, {0x85, 0x5B, 0xFB, 0x70, 0x3E, 0xC3, 0x42, 0xA6}};
static const GUID CAT_FEEDER = {0xFE131934, 0xF84C, 0x42AD, {0x8D, 0xA4, 0x61, 0x29, 0xCD, 0xDD, 0x72, 0x88}};
static const GUID CAT_ROOT = {0xF193526F, 0x59B8, 0x4A26, {0x98, 0x88, 0xE1, 0x6E, 0x4F, 0x97, 0xCE, 0x10}};
static const GUID FMT_BMP = {0xB96B3CAB, 0x0728, 0x11D3, {0x9D, 0x7B, 0x00, 0x00, 0xF8, 0x1E, 0xF3, 0x2E}};

static int same(const GUID *x, const GUID *y) { return memcmp(x, y, sizeof(GUID)) == 0; }

static uint16_t *wide(const char *s, int bstr)
{
    size_t n = strlen(s);
    uint32_t *block = malloc(4 + (n + 1) * 2);
    uint16_t *w = (uint16_t *)(block + 1);
    *block = (uint32_t)(n * 2);
    for (size_t i = 0; i <= n; i++) w[i] = (unsigned char)s[i];
    if (bstr) return w;
    memmove(block, w, (n + 1) * 2);
    return (uint16_t *)block;
}

/* ---- ole32 / oleaut32 ---- */
EXPORT HRESULT CoInitializeEx(void *reserved, uint32_t model) { return S_OK; }
EXPORT void CoUninitialize(void) { }
EXPORT void CoTaskMemFree(void *p) { free(p); }
static void SysFreeString(uint16_t *s) { if (s) free((uint32_t *)s - 1); }

EXPORT HRESULT PropVariantClear(PROPVARIANT *v)
{
    if (v->vt == VT_BSTR) SysFreeString(v->u.p);
    else if (v->vt == VT_CLSID) free(v->u.p);
    else if (v->vt & VT_VECTOR) free(v->u.ca.e);
    memset(v, 0, sizeof *v);
    return S_OK;
}

/* ---- the device's items and their properties ---- */
typedef struct {
    uint32_t id; const char *name; uint16_t vt; uint32_t flags;
    int32_t value; const char *text; const GUID *clsid;
    int nattr; int32_t attr[8];
} Prop;

typedef struct Item {
    const fn *item, *props, *xfer;
    const GUID *category;
    const char *name, *full;
    int nprops;
    Prop p[16];
    int nchildren;
    struct Item *children[2];
} Item;

#define FEEDER_PAGES 2
#define COMMON_PROPS \
    {4103, "Data Type", VT_I4, RD | WR | LIST, 3, 0, 0, 6, {4, 3, 0, 2, 3, 100}}, \
    {4105, "Preferred Format", VT_CLSID, RD, 0, 0, &FMT_BMP}, \
    {4106, "Format", VT_CLSID, RD | WR | LIST, 0, 0, &FMT_BMP}, \
    {6147, "Horizontal Resolution", VT_I4, RD | WR | LIST, 100, 0, 0, 7, {5, 100, 100, 150, 200, 300, 600}}, \
    {6148, "Vertical Resolution", VT_I4, RD | WR | LIST, 100, 0, 0, 7, {5, 100, 100, 150, 200, 300, 600}}, \
    {6151, "Horizontal Extent", VT_I4, RD | WR | RANGE, 850, 0, 0, 4, {1, 850, 850, 1}}, \
    {6152, "Vertical Extent", VT_I4, RD | WR | RANGE, 1100, 0, 0, 4, {1, 1100, 1100, 1}}, \
    {6154, "Brightness", VT_I4, RD | WR | RANGE, 0, 0, 0, 4, {-1000, 0, 1000, 1}}, \
    {6155, "Contrast", VT_I4, RD | WR | RANGE, 0, 0, 0, 4, {-1000, 0, 1000, 1}}

extern const fn item_vtbl[], props_vtbl[], xfer_vtbl[];

static Item flatbed = {item_vtbl, props_vtbl, xfer_vtbl, &CAT_FLATBED, "Flatbed", "0000\\Root\\Flatbed", 10, {
    {4098, "Item Name", VT_BSTR, RD, 0, "Flatbed"}, COMMON_PROPS}};
static Item feeder = {item_vtbl, props_vtbl, xfer_vtbl, &CAT_FEEDER, "Feeder", "0000\\Root\\Feeder", 13, {
    {4098, "Item Name", VT_BSTR, RD, 0, "Feeder"}, COMMON_PROPS,
    {3096, "Pages", VT_I4, RD | WR | RANGE, 1, 0, 0, 4, {0, 1, FEEDER_PAGES, 1}},
    {3097, "Page Size", VT_I4, RD | WR | LIST, 1, 0, 0, 5, {3, 1, 0, 1, 3}},
    {6156, "Orientation", VT_I4, RD | WR | LIST, 0, 0, 0, 4, {2, 0, 0, 1}}}};
static Item root = {item_vtbl, props_vtbl, 0, &CAT_ROOT, "Root", "0000\\Root", 4, {
    {2, "Unique Device ID", VT_BSTR, RD, 0, "{6BDD1FC6-810F-11D0-BEC7-08002BE2092F}\\0000"},
    {4, "Description", VT_BSTR, RD, 0, "Flatbed and feeder stand-in"},
    {5, "Type", VT_I4, RD, 0x10000},
    {7, "Name", VT_BSTR, RD, 0, "Stand-in Scanner"}}, 2, {&flatbed, &feeder}};

static Prop *find(Item *item, uint32_t id)
{
    for (int i = 0; i < item->nprops; i++)
        if (item->p[i].id == id) return &item->p[i];
    return 0;
}

#define FROM(ptr, field) ((Item *)((char *)(ptr) - offsetof(Item, field)))

/* ---- enumerators (of devices, child items, properties) ---- */
typedef struct { const fn *vtbl; int refs, pos, count; Item *item; } Enum;

static Enum *new_enum(const fn *vtbl, Item *item, int count)
{
    Enum *e = calloc(1, sizeof *e);
    e->vtbl = vtbl; e->refs = 1; e->item = item; e->count = count;
    return e;
}

static HRESULT enum_qi(Enum *e, const GUID *iid, void **out) { e->refs++; *out = e; return S_OK; }
static uint32_t enum_addref(Enum *e) { return ++e->refs; }
static uint32_t enum_release(Enum *e) { int r = --e->refs; if (!r) free(e); return r; }
static HRESULT enum_skip(Enum *e, uint32_t n) { e->pos += n; return e->pos <= e->count ? S_OK : S_FALSE; }
static HRESULT enum_reset(Enum *e) { e->pos = 0; return S_OK; }
static HRESULT enum_count(Enum *e, uint32_t *n) { *n = e->count; return S_OK; }
static HRESULT notimpl(void) { return E_NOTIMPL; }

static HRESULT devs_next(Enum *e, uint32_t n, void **out, uint32_t *got)
{
    uint32_t i = 0;
    for (; i < n && e->pos < e->count; i++, e->pos++) out[i] = (void *)&root.props;
    if (got) *got = i;
    return i == n ? S_OK : S_FALSE;
}

static HRESULT items_next(Enum *e, uint32_t n, void **out, uint32_t *got)
{
    uint32_t i = 0;
    for (; i < n && e->pos < e->count; i++, e->pos++) out[i] = (void *)&e->item->children[e->pos]->item;
    if (got) *got = i;
    return i == n ? S_OK : S_FALSE;
}

static HRESULT props_next(Enum *e, uint32_t n, STATPROPSTG *out, uint32_t *got)
{
    uint32_t i = 0;
    for (; i < n && e->pos < e->count; i++, e->pos++) {
        Prop *p = &e->item->p[e->pos];
        out[i].name = wide(p->name, 0); out[i].propid = p->id; out[i].vt = p->vt;
    }
    if (got) *got = i;
    return i == n ? S_OK : S_FALSE;
}

static const fn devs_vtbl[] = {(fn)enum_qi, (fn)enum_addref, (fn)enum_release, (fn)devs_next, (fn)enum_skip, (fn)enum_reset, (fn)notimpl, (fn)enum_count};
static const fn items_vtbl[] = {(fn)enum_qi, (fn)enum_addref, (fn)enum_release, (fn)items_next, (fn)enum_skip, (fn)enum_reset, (fn)notimpl, (fn)enum_count};
static const fn stat_vtbl[] = {(fn)enum_qi, (fn)enum_addref, (fn)enum_release, (fn)props_next, (fn)enum_skip, (fn)enum_reset, (fn)notimpl};

/* ---- IWiaDevMgr2 ---- */
static HRESULT static_qi(void *self, const GUID *iid, void **out) { *out = self; return S_OK; }
static uint32_t static_ref(void *self) { return 1; }
static HRESULT mgr_enum(void *self, int32_t flags, void **out) { *out = new_enum(devs_vtbl, &root, 1); return S_OK; }

static HRESULT mgr_create(void *self, int32_t flags, const uint16_t *id, void **out)
{
    const char *mine = find(&root, 2)->text;
    size_t i = 0;
    for (; mine[i] && id && id[i] == (unsigned char)mine[i]; i++) { }
    if (!id || mine[i] || id[i]) { *out = 0; return WIA_S_NO_DEVICE_AVAILABLE; }
    *out = (void *)&root.item;
    return S_OK;
}

static const fn mgr_vtbl[] = {(fn)static_qi, (fn)static_ref, (fn)static_ref, (fn)mgr_enum, (fn)mgr_create,
    (fn)notimpl, (fn)notimpl, (fn)notimpl, (fn)notimpl, (fn)notimpl, (fn)notimpl};
static const fn *manager = mgr_vtbl;

EXPORT HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out)
{
    if (!same(clsid, &CLSID_WiaDevMgr2)) { *out = 0; return REGDB_E_CLASSNOTREG; }
    *out = (void *)&manager;
    return S_OK;
}

/* ---- IWiaItem2 ---- */
static HRESULT item_qi(void *self, const GUID *iid, void **out)
{
    Item *item = FROM(self, item);
    *out = same(iid, &IID_IUnknown) || same(iid, &IID_IWiaItem2) ? (void *)&item->item
         : same(iid, &IID_IWiaPropertyStorage) ? (void *)&item->props
         : same(iid, &IID_IWiaTransfer) && item->xfer ? (void *)&item->xfer : 0;
    return *out ? S_OK : E_NOINTERFACE;
}

static HRESULT item_children(void *self, const GUID *category, void **out)
{
    Item *item = FROM(self, item);
    *out = new_enum(items_vtbl, item, item->nchildren);
    return S_OK;
}

static HRESULT item_category(void *self, GUID *category) { *category = *FROM(self, item)->category; return S_OK; }

static HRESULT item_type(void *self, int32_t *type)
{
    *type = FROM(self, item)->nchildren ? 0x4C : 0x2003; /* root: folder|device|root; item: image|file|transfer */
    return S_OK;
}

const fn item_vtbl[] = {(fn)item_qi, (fn)static_ref, (fn)static_ref, (fn)notimpl, (fn)notimpl, (fn)item_children,
    (fn)notimpl, (fn)item_category, (fn)item_type, (fn)notimpl, (fn)notimpl, (fn)notimpl, (fn)notimpl, (fn)notimpl,
    (fn)notimpl, (fn)notimpl, (fn)notimpl, (fn)notimpl, (fn)notimpl};

/* ---- IWiaPropertyStorage ---- */
static HRESULT props_qi(void *self, const GUID *iid, void **out) { return item_qi(&FROM(self, props)->item, iid, out); }

static HRESULT props_read(void *self, uint32_t n, const PROPSPEC *spec, PROPVARIANT *values)
{
    HRESULT hr = S_OK;
    for (uint32_t i = 0; i < n; i++) {
        Prop *p = spec[i].kind == 1 ? find(FROM(self, props), spec[i].u.id) : 0;
        memset(&values[i], 0, sizeof values[i]);
        if (!p) { hr = S_FALSE; continue; }
        values[i].vt = p->vt;
        if (p->vt == VT_I4) values[i].u.l = p->value;
        else if (p->vt == VT_BSTR) values[i].u.p = wide(p->text, 1);
        else { GUID *g = malloc(sizeof *g); *g = *p->clsid; values[i].u.p = g; }
    }
    return hr;
}

static HRESULT props_write(void *self, uint32_t n, const PROPSPEC *spec, const PROPVARIANT *values, uint32_t first)
{
    for (uint32_t i = 0; i < n; i++) {
        Prop *p = spec[i].kind == 1 ? find(FROM(self, props), spec[i].u.id) : 0;
        if (!p) return E_INVALIDARG;
        if (!(p->flags & WR)) return E_ACCESSDENIED;
        if (p->vt == VT_CLSID) {
            if (values[i].vt != VT_CLSID || !same(values[i].u.p, p->clsid)) return E_INVALIDARG;
            continue;
        }
        int32_t v = values[i].u.l, ok = values[i].vt == VT_I4;
        if (ok && (p->flags & RANGE)) ok = v >= p->attr[0] && v <= p->attr[2];
        if (ok && (p->flags & LIST)) {
            ok = 0;
            for (int k = 2; k < p->nattr; k++) ok |= p->attr[k] == v;
        }
        if (!ok) return E_INVALIDARG;
        p->value = v;
    }
    return S_OK;
}

static HRESULT props_enum(void *self, void **out)
{
    Item *item = FROM(self, props);
    *out = new_enum(stat_vtbl, item, item->nprops);
    return S_OK;
}

static HRESULT props_attributes(void *self, uint32_t n, const PROPSPEC *spec, uint32_t *flags, PROPVARIANT *attrs)
{
    for (uint32_t i = 0; i < n; i++) {
        Prop *p = spec[i].kind == 1 ? find(FROM(self, props), spec[i].u.id) : 0;
        memset(&attrs[i], 0, sizeof attrs[i]);
        if (!p) return E_INVALIDARG;
        flags[i] = p->flags ? p->flags : 8;
        if (p->vt == VT_CLSID && (p->flags & LIST)) {
            GUID *list = malloc(sizeof(GUID)); /* the formats the item can transfer */
            *list = *p->clsid;
            attrs[i].vt = VT_VECTOR | VT_CLSID; attrs[i].u.ca.n = 1; attrs[i].u.ca.e = list;
        } else if (p->nattr) {
            int32_t *list = malloc(p->nattr * sizeof(int32_t));
            memcpy(list, p->attr, p->nattr * sizeof(int32_t));
            attrs[i].vt = VT_VECTOR | VT_I4; attrs[i].u.ca.n = p->nattr; attrs[i].u.ca.e = list;
        }
    }
    return S_OK;
}

static HRESULT props_count(void *self, uint32_t *n) { *n = FROM(self, props)->nprops; return S_OK; }

const fn props_vtbl[] = {(fn)props_qi, (fn)static_ref, (fn)static_ref, (fn)props_read, (fn)props_write, (fn)notimpl,
    (fn)notimpl, (fn)notimpl, (fn)notimpl, (fn)notimpl, (fn)notimpl, (fn)props_enum, (fn)notimpl, (fn)notimpl,
    (fn)notimpl, (fn)props_attributes, (fn)props_count, (fn)notimpl, (fn)notimpl};

/* ---- IWiaTransfer: pages as generated BMPs ---- */
typedef HRESULT (*next_stream_fn)(void *, int32_t, uint16_t *, uint16_t *, void **);
typedef HRESULT (*notify_fn)(void *, int32_t, TRANSFERPARAMS *);
typedef HRESULT (*write_fn)(void *, const void *, uint32_t, uint32_t *);
typedef uint32_t (*release_fn)(void *);

static void put32(uint8_t *at, uint32_t v) { at[0] = v; at[1] = v >> 8; at[2] = v >> 16; at[3] = v >> 24; }

static uint8_t *page(Item *item, int number, uint32_t *size)
{
    int w = find(item, 6151)->value, h = find(item, 6152)->value, stride = (w * 3 + 3) & ~3;
    *size = 54 + stride * h;
    uint8_t *bmp = calloc(1, *size), *px = bmp + 54;
    bmp[0] = 'B'; bmp[1] = 'M'; put32(bmp + 2, *size); put32(bmp + 10, 54); put32(bmp + 14, 40);
    put32(bmp + 18, w); put32(bmp + 22, h); bmp[26] = 1; bmp[28] = 24; put32(bmp + 34, stride * h);
    put32(bmp + 38, 3937); put32(bmp + 42, 3937);
    for (int y = 0; y < h; y++)
        for (int x = 0; x < w; x++) {
            int frame = x < 8 || y < 8 || x >= w - 8 || y >= h - 8;
            int bar = y > h - 60 && y <= h - 40 && x >= 40 && x < 40 + 30 * number && (x - 40) % 30 < 20;
            memset(px + y * stride + x * 3, frame || bar ? 0 : 255, 3);
        }
    return bmp;
}

static HRESULT xfer_qi(void *self, const GUID *iid, void **out) { return item_qi(&FROM(self, xfer)->item, iid, out); }

static HRESULT xfer_download(void *self, int32_t flags, void *callback)
{
    Item *item = FROM(self, xfer);
    const fn *cb = *(const fn **)callback;
    Prop *pages = find(item, 3096);
    int count = !pages ? 1 : pages->value == 0 || pages->value > FEEDER_PAGES ? FEEDER_PAGES : pages->value;
    for (int n = 1; n <= count; n++) {
        void *stream = 0;
        uint16_t *name = wide(item->name, 1), *full = wide(item->full, 1);
        HRESULT hr = ((next_stream_fn)cb[4])(callback, 0, name, full, &stream);
        SysFreeString(name); SysFreeString(full);
        if (hr != S_OK || !stream) return hr < 0 ? hr : S_FALSE;
        uint32_t size, written = 0;
        uint8_t *bmp = page(item, n, &size);
        hr = ((write_fn)(*(const fn **)stream)[4])(stream, bmp, size, &written);
        free(bmp);
        TRANSFERPARAMS status = {1, 100, written, hr}, end = {2, 100, written, hr};
        ((notify_fn)cb[3])(callback, 0, &status);
        ((notify_fn)cb[3])(callback, 0, &end);
        ((release_fn)(*(const fn **)stream)[2])(stream);
        if (hr < 0) return hr;
    }
    TRANSFERPARAMS done = {3, 100, 0, S_OK};
    ((notify_fn)cb[3])(callback, 0, &done);
    return S_OK;
}

const fn xfer_vtbl[] = {(fn)xfer_qi, (fn)static_ref, (fn)static_ref, (fn)xfer_download, (fn)notimpl, (fn)notimpl, (fn)notimpl};
