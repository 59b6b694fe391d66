/* Stand-in for the host's native record engine (Belrelor), part 2: the field and relation calls of a record
 * buffer (Field.dll and the bridge's natives: fdget, fdput, fdbin, fdadda, fddel, fdlin, fdcount, rlget, rlput,
 * rladda, rladdb, rldel, rllin) and the number and string conversions (len, sbtos, sbtol, sbtof, cpc).
 * A field index below 0 addresses the fixed area: -index is the end offset and the "subfield" the size.
 * Elastic fields 1..N hold subfields joined by 0xFF; subfield 0 is the whole field, 1..n one subfield.
 * Relations 1..M hold lists of record addresses; subscript 0 is the first. */
#include "engine.h"
#include <ctype.h>
#include <stdlib.h>
#include <string.h>

#define SEP 0xFF
static unsigned char empty[8];

uint32_t elen(const unsigned char *p)
{
    uint32_t n = 0;
    if (p)
        while (p[n] != 0 && p[n] != SEP)
            n++;
    return n;
}

/* ---- fixed area ---- */

unsigned char *fixed_at(rec_t *r, int end, int size)
{
    if (size < 0)
        size = 0;
    if ((uint32_t)end > r->fixsize) {
        r->fixed = realloc(r->fixed, (size_t)end + 8);
        memset(r->fixed + r->fixsize, 0, end + 8 - r->fixsize);
        r->fixsize = (uint32_t)end;
        if (r->mmd)
            mmd_sync(r->mmd);
    }
    int start = end - size;
    return r->fixed + (start < 0 ? 0 : start);
}

/* ---- elastic fields ---- */

static field_t *fld(rec_t *r, int field, int make)
{
    if (field <= 0)
        return NULL;
    if ((uint32_t)field > r->nfields) {
        if (!make)
            return NULL;
        r->fields = realloc(r->fields, (size_t)field * sizeof(field_t));
        memset(r->fields + r->nfields, 0, (field - r->nfields) * sizeof(field_t));
        r->nfields = (uint32_t)field;
    }
    return &r->fields[field - 1];
}

void fld_set_raw(rec_t *r, int field, const unsigned char *data, uint32_t len)
{
    field_t *f = fld(r, field, 1);
    if (!f)
        return;
    unsigned char *n = malloc(len + 1);
    memcpy(n, data, len);
    n[len] = 0;
    free(f->data);
    f->data = n;
    f->len = len;
}

/* a text field: no empty subfields at its end */
static void fld_set_text(rec_t *r, int field, const unsigned char *data, uint32_t len)
{
    while (len > 0 && data[len - 1] == SEP)
        len--;
    fld_set_raw(r, field, data, len);
}

int fld_count(rec_t *r, int field)
{
    field_t *f = fld(r, field, 0);
    if (!f || f->len == 0)
        return 0;
    int n = 1;
    for (uint32_t i = 0; i < f->len; i++)
        if (f->data[i] == SEP)
            n++;
    return n;
}

/* start and length of subfield sub (1-based) within the field; -1 when it has fewer */
static long sub_span(field_t *f, int sub, uint32_t *len)
{
    uint32_t i = 0;
    for (int k = 1; k < sub; k++) {
        while (i < f->len && f->data[i] != SEP)
            i++;
        if (i >= f->len)
            return -1;
        i++;
    }
    uint32_t j = i;
    while (j < f->len && f->data[j] != SEP)
        j++;
    *len = j - i;
    return (long)i;
}

unsigned char *fld_get(rec_t *r, int field, int sub)
{
    if (field < 0)
        return fixed_at(r, -field, sub);
    field_t *f = fld(r, field, 0);
    if (!f || !f->data)
        return empty;
    if (sub <= 0)
        return f->data;
    uint32_t len;
    long at = sub_span(f, sub, &len);
    return at < 0 ? empty : f->data + at;
}

/* replace subfield sub (1-based) with datum[0..dlen), adding empty subfields before it as needed */
static void sub_replace(rec_t *r, int field, int sub, const unsigned char *datum, uint32_t dlen, int insert)
{
    field_t *f = fld(r, field, 1);
    int count = fld_count(r, field);
    uint32_t cap = f->len + dlen + (uint32_t)(sub > count ? sub - count : 0) + 4;
    unsigned char *n = malloc(cap), *o = n;
    uint32_t len = 0;
    long at = -1;
    if (sub <= count)
        at = sub_span(f, sub, &len);
    if (at >= 0) {
        memcpy(o, f->data, (size_t)at);
        o += at;
        memcpy(o, datum, dlen);
        o += dlen;
        if (insert) {
            *o++ = SEP;
            memcpy(o, f->data + at, f->len - (size_t)at);
            o += f->len - at;
        } else {
            memcpy(o, f->data + at + len, f->len - (size_t)at - len);
            o += f->len - at - len;
        }
    } else {
        if (f->len)
            memcpy(o, f->data, f->len), o += f->len;
        for (int k = count; k < sub; k++)
            if (k > 0 || f->len)
                *o++ = SEP;
        memcpy(o, datum, dlen);
        o += dlen;
    }
    fld_set_text(r, field, n, (uint32_t)(o - n));
    free(n);
}

static uint32_t datum_len(const unsigned char *d)
{
    return d ? (uint32_t)strlen((const char *)d) : 0;
}

/* the dictionary's fixed field of the record's file that ends at -field and has size bytes */
static const fixdef_t *fixed_def(rec_t *r, int field, int size)
{
    filedef_t *d = r->file ? dict_filenum(r->file) : NULL;
    for (int i = 0; d && i < d->nfixed; i++)
        if (d->fixed[i].offset == field && d->fixed[i].size == size)
            return &d->fixed[i];
    return NULL;
}

void fld_put(rec_t *r, int field, int sub, const unsigned char *datum)
{
    if (field < 0) {
        /* a fixed field takes sub bytes of the datum; a string field of the dictionary takes the string
         * and is padded with zeros */
        unsigned char *p = fixed_at(r, -field, sub);
        const fixdef_t *fx = fixed_def(r, field, sub);
        size_t n = !datum ? 0 : fx && fx->type == FT_STRING ? strnlen((const char *)datum, (size_t)sub) : (size_t)sub;
        memset(p, 0, (size_t)sub);
        if (n)
            memcpy(p, datum, n);
        return;
    }
    if (field == 0)
        return;
    if (sub <= 0)
        fld_set_text(r, field, datum ? datum : empty, datum_len(datum));
    else
        sub_replace(r, field, sub, datum ? datum : empty, datum_len(datum), 0);
}

static int fld_delete(rec_t *r, int field, int sub)
{
    field_t *f = fld(r, field, 0);
    if (!f || f->len == 0)
        return 0;
    if (sub <= 0) {
        fld_set_raw(r, field, empty, 0);
        return 1;
    }
    uint32_t len;
    long at = sub_span(f, sub, &len);
    if (at < 0)
        return 0;
    uint32_t from = (uint32_t)at, to = (uint32_t)at + len;
    if (to < f->len)
        to++;            /* its separator goes with it */
    else if (from > 0)
        from--;          /* the last one: the separator before it */
    unsigned char *n = malloc(f->len + 1);
    memcpy(n, f->data, from);
    memcpy(n + from, f->data + to, f->len - to);
    fld_set_raw(r, field, n, f->len - (to - from));
    free(n);
    return 1;
}

/* ---- relations ---- */

static rlist_t *rel(rec_t *r, int rel, int make)
{
    if (rel <= 0)
        return NULL;
    if ((uint32_t)rel > r->nrels) {
        if (!make)
            return NULL;
        r->rels = realloc(r->rels, (size_t)rel * sizeof(rlist_t));
        memset(r->rels + r->nrels, 0, (rel - r->nrels) * sizeof(rlist_t));
        r->nrels = (uint32_t)rel;
    }
    return &r->rels[rel - 1];
}

uint64_t rel_get(rec_t *r, int relno, int sub)
{
    rlist_t *l = rel(r, relno, 0);
    int i = sub <= 0 ? 0 : sub - 1;
    return l && (uint32_t)i < l->n ? l->v[i] : 0;
}

int rel_count(rec_t *r, int relno)
{
    rlist_t *l = rel(r, relno, 0);
    return l ? (int)l->n : 0;
}

static void rel_trim(rlist_t *l)
{
    while (l->n > 0 && l->v[l->n - 1] == 0)
        l->n--;
}

void rel_put(rec_t *r, int relno, int sub, uint64_t v)
{
    rlist_t *l = rel(r, relno, 1);
    if (!l)
        return;
    uint32_t i = sub <= 0 ? 0 : (uint32_t)sub - 1;
    if (i >= l->n) {
        l->v = realloc(l->v, (i + 1) * sizeof(uint64_t));
        memset(l->v + l->n, 0, (i + 1 - l->n) * sizeof(uint64_t));
        l->n = i + 1;
    }
    l->v[i] = v;
    rel_trim(l);
}

/* insert v so that it becomes element at (0-based) */
static void rel_insert(rec_t *r, int relno, uint32_t at, uint64_t v)
{
    rlist_t *l = rel(r, relno, 1);
    if (!l)
        return;
    if (at > l->n)
        at = l->n;
    l->v = realloc(l->v, (l->n + 1) * sizeof(uint64_t));
    memmove(l->v + at + 1, l->v + at, (l->n - at) * sizeof(uint64_t));
    l->v[at] = v;
    l->n++;
}

static int rel_delete(rec_t *r, int relno, int sub)
{
    rlist_t *l = rel(r, relno, 0);
    if (!l || l->n == 0)
        return 0;
    if (sub <= 0) {
        l->n = 0;
        return 1;
    }
    uint32_t i = (uint32_t)sub - 1;
    if (i >= l->n)
        return 0;
    memmove(l->v + i, l->v + i + 1, (l->n - i - 1) * sizeof(uint64_t));
    l->n--;
    return 1;
}

/* ---- exported calls ---- */

/* no buffer named (NULL): the current screen's record (the PWS's ScreenRCD), as the host's field calls take it
 * (003's image links read the screen's image list so) */
static const MMD_struct *or_screen(const MMD_struct *m)
{
    uint32_t screen;
    if (m || !pws_current())
        return m;
    memcpy(&screen, (char *)pws_current() + PWS_SCREENRCD, 4);
    return (const MMD_struct *)(uintptr_t)screen;
}

#define REC_OR(m, fail) rec_t *r = mmd_rec(or_screen(m)); if (!r) { eng_unlock(); return fail; }

EXPORT unsigned char *fdget(MMD_struct *m, int16_t field, uint16_t sub)
{
    eng_lock();
    REC_OR(m, empty)
    unsigned char *p = fld_get(r, field, sub);
    eng_unlock();
    return p;
}

EXPORT unsigned char *fdput(MMD_struct *m, int16_t field, uint16_t sub, const unsigned char *datum)
{
    eng_lock();
    REC_OR(m, empty)
    fld_put(r, field, sub, datum);
    unsigned char *p = fld_get(r, field, sub);
    eng_unlock();
    return p;
}

/* binary put: count bytes, into the fixed area or as a whole elastic field (a blob) */
EXPORT uint16_t fdbin(MMD_struct *m, int16_t field, uint16_t sub, const unsigned char *datum, uint32_t count)
{
    eng_lock();
    REC_OR(m, 0)
    if (field < 0) {
        int size = sub ? sub : (int)count;
        unsigned char *p = fixed_at(r, -field, size);
        memset(p, 0, (size_t)size);
        memcpy(p, datum, count < (uint32_t)size ? count : (uint32_t)size);
    } else if (field > 0) {
        fld_set_raw(r, field, datum ? datum : empty, datum ? count : 0);
    }
    eng_unlock();
    return 1;
}

/* add a subfield after subfield sub (0: in front) */
EXPORT uint16_t fdadda(MMD_struct *m, int16_t field, uint16_t sub, const unsigned char *datum)
{
    eng_lock();
    REC_OR(m, 0)
    int at = sub + 1;
    if (fld_count(r, field) < at)
        fld_put(r, field, at, datum);
    else
        sub_replace(r, field, at, datum ? datum : empty, datum_len(datum), 1);
    int n = fld_count(r, field);
    eng_unlock();
    return (uint16_t)n;
}

EXPORT uint16_t fddel(MMD_struct *m, int16_t field, uint16_t sub)
{
    eng_lock();
    REC_OR(m, 0)
    int ok = fld_delete(r, field, sub);
    eng_unlock();
    return (uint16_t)ok;
}

EXPORT uint16_t fdlin(MMD_struct *m, int16_t field)
{
    eng_lock();
    REC_OR(m, 0)
    int n = fld_count(r, field);
    eng_unlock();
    return (uint16_t)n;
}

/* sizes of the record: fixed area, relations, fields (the dictionary's, or more when more are used) */
EXPORT void fdcount(MMD_struct *m, uint16_t *rcdsize, uint16_t *relcount, uint16_t *fldcount)
{
    eng_lock();
    rec_t *r = mmd_rec(m);
    uint32_t size = 0, rels = 0, flds = 0;
    if (r) {
        filedef_t *d = r->file ? dict_filenum(r->file) : NULL;
        size = r->fixsize;
        rels = r->nrels;
        flds = r->nfields;
        for (int i = 0; d && i < d->nrels; i++)
            if ((uint32_t)d->rels[i].num > rels)
                rels = (uint32_t)d->rels[i].num;
        for (int i = 0; d && i < d->nflds; i++)
            if ((uint32_t)d->flds[i].num > flds)
                flds = (uint32_t)d->flds[i].num;
    }
    if (rcdsize)
        *rcdsize = (uint16_t)size;
    if (relcount)
        *relcount = (uint16_t)rels;
    if (fldcount)
        *fldcount = (uint16_t)flds;
    eng_unlock();
}

EXPORT uint64_t rlget(MMD_struct *m, uint16_t relno, uint16_t sub)
{
    eng_lock();
    REC_OR(m, 0)
    uint64_t v = rel_get(r, (int16_t)relno, sub);
    eng_unlock();
    return v;
}

EXPORT uint64_t rlput(MMD_struct *m, uint16_t relno, uint16_t sub, uint64_t v)
{
    eng_lock();
    REC_OR(m, 0)
    rel_put(r, relno, sub, v);
    eng_unlock();
    return v;
}

/* add before element sub (0 or 1: in front) */
EXPORT uint64_t rladdb(MMD_struct *m, uint16_t relno, uint16_t sub, uint64_t v)
{
    eng_lock();
    REC_OR(m, 0)
    rel_insert(r, relno, sub ? sub - 1u : 0u, v);
    eng_unlock();
    return v;
}

/* add after element sub (0: in front) */
EXPORT uint64_t rladda(MMD_struct *m, uint16_t relno, uint16_t sub, uint64_t v)
{
    eng_lock();
    REC_OR(m, 0)
    rel_insert(r, relno, sub, v);
    eng_unlock();
    return v;
}

EXPORT uint16_t rldel(MMD_struct *m, uint16_t relno, uint16_t sub)
{
    eng_lock();
    REC_OR(m, 0)
    int ok = rel_delete(r, relno, sub);
    eng_unlock();
    return (uint16_t)ok;
}

EXPORT uint16_t rllin(MMD_struct *m, uint16_t relno)
{
    eng_lock();
    REC_OR(m, 0)
    int n = rel_count(r, (int16_t)relno);
    eng_unlock();
    return (uint16_t)n;
}

/* ---- numbers and strings stored as text (a value ends at 0 or 0xFF) ---- */

EXPORT uint32_t len(const unsigned char *p)
{
    return elen(p);
}

static void text_of(const unsigned char *p, char *out, size_t size)
{
    uint32_t n = elen(p);
    if (n >= size)
        n = (uint32_t)size - 1;
    memcpy(out, p, n);
    out[n] = 0;
    /* thousands separators are not part of the number */
    char *o = out;
    for (char *i = out; *i; i++)
        if (*i != ',')
            *o++ = *i;
    *o = 0;
}

EXPORT int16_t sbtos(const unsigned char *p)
{
    char b[64];
    text_of(p, b, sizeof b);
    return (int16_t)strtol(b, NULL, 10);
}

EXPORT int32_t sbtol(const unsigned char *p)
{
    char b[64];
    text_of(p, b, sizeof b);
    return (int32_t)strtol(b, NULL, 10);
}

EXPORT double sbtof(const unsigned char *p)
{
    char b[64];
    text_of(p, b, sizeof b);
    return strtod(b, NULL);
}

/* copy at most n characters of src into dst and end them (source first, as ManagedPWS.ScreenName and
 * ManagedGlobal.StationId call it) */
EXPORT unsigned char *cpc(const unsigned char *src, unsigned char *dst, uint16_t n)
{
    uint16_t i = 0;
    if (src)
        for (; i < n && src[i]; i++)
            dst[i] = src[i];
    dst[i] = 0;
    return dst;
}
