/* Stand-in for the host's native record engine (Belrelor), part 3: the indexes of a file (ixopen, ixexac,
 * ixbest, ixstep). Each index of the dictionary keeps its entries sorted by key, then by record address, and
 * follows the records as they are written. A key is built from the index's elements: an elastic field (one
 * entry per subfield when it is the first element, upper-case text), a fixed field, or a relation (the 8 bytes
 * of the related record's address, one entry per related record when it is the first element). A key takes at
 * most KEYLEN bytes of the caller's buffer; ixbest and ixstep write the key they land on back into it. */
#include "engine.h"
#include <ctype.h>
#include <stdlib.h>
#include <string.h>

index_t *ix_from_handle(const MMD_struct *m)
{
    return m ? (index_t *)m->rcd : NULL;
}

index_t *ix_create(int db, dbfile_t *f, ixdef_t *d)
{
    index_t *ix = calloc(1, sizeof *ix);
    ix->db = db;
    ix->file = f;
    ix->def = d;
    rec_t *r = rec_new((uint16_t)db, 0);
    ix->handle = mmd_wrap(r);
    ix->handle->rcd = ix;
    return ix;
}

static int is_text(const ixelem_t *e)
{
    return e->kind == 'E' || (e->kind == 'F' && e->type == FT_STRING);
}

static int keycmp(const ixdef_t *d, const unsigned char *a, const unsigned char *b)
{
    int off = 0;
    for (int i = 0; i < d->nel && off < KEYLEN; i++) {
        const ixelem_t *e = &d->el[i];
        if (is_text(e)) {
            for (; off < KEYLEN; off++) {
                int ca = toupper(a[off]), cb = toupper(b[off]);
                if (ca != cb)
                    return ca - cb;
                if (ca == 0)
                    break;
            }
            off++;
            continue;
        }
        int size = e->kind == 'R' ? 8 : e->size;
        if (off + size > KEYLEN)
            size = KEYLEN - off;
        int c = memcmp(a + off, b + off, (size_t)size);
        if (c)
            return c;
        off += size;
    }
    return 0;
}

static int ent_after(const ixdef_t *d, const ixent_t *e, const unsigned char *key, uint64_t dma)
{
    int c = keycmp(d, e->key, key);
    return c > 0 || (c == 0 && e->dma > dma);
}

/* the values of element el of record r */
static int elem_values(const ixelem_t *el, rec_t *r, unsigned char vals[][KEYLEN + 1], int max, int room)
{
    int n = 0;
    if (room <= 0)
        return 0;
    if (el->kind == 'R') {
        int cnt = rel_count(r, el->num);
        for (int i = 1; i <= cnt && n < max; i++) {
            uint64_t v = rel_get(r, el->num, i);
            if (v) {
                memset(vals[n], 0, KEYLEN + 1);
                memcpy(vals[n++], &v, room < 8 ? (size_t)room : 8);
            }
        }
    } else if (el->kind == 'E') {
        int cnt = fld_count(r, el->num);
        for (int i = 1; i <= cnt && n < max; i++) {
            const unsigned char *p = fld_get(r, el->num, i);
            uint32_t l = elen(p);
            if (l == 0)
                continue;
            if (l > (uint32_t)room - 1)
                l = (uint32_t)room - 1;
            memset(vals[n], 0, KEYLEN + 1);
            for (uint32_t k = 0; k < l; k++)
                vals[n][k] = (unsigned char)toupper(p[k]);
            n++;
        }
    } else if (el->kind == 'F') {
        const unsigned char *p = fixed_at(r, el->num < 0 ? -el->num : el->num, el->size);
        int size = el->size < room ? el->size : room;
        memset(vals[0], 0, KEYLEN + 1);
        if (el->type == FT_STRING) {
            size_t l = strnlen((const char *)p, (size_t)size);
            if (l > (size_t)room - 1)
                l = (size_t)room - 1;
            for (size_t k = 0; k < l; k++)
                vals[0][k] = (unsigned char)toupper(p[k]);
            n = l > 0;
        } else {
            memcpy(vals[0], p, (size_t)size);
            n = 1;
        }
    }
    return n;
}

static void ix_insert(index_t *ix, const unsigned char *key, uint64_t dma)
{
    if (ix->n == ix->cap) {
        ix->cap = ix->cap ? ix->cap * 2 : 64;
        ix->e = realloc(ix->e, (size_t)ix->cap * sizeof(ixent_t));
    }
    int i = 0;
    while (i < ix->n && !ent_after(ix->def, &ix->e[i], key, dma))
        i++;
    memmove(ix->e + i + 1, ix->e + i, (size_t)(ix->n - i) * sizeof(ixent_t));
    memcpy(ix->e[i].key, key, KEYLEN + 1);
    ix->e[i].dma = dma;
    ix->n++;
}

void ix_add(index_t *ix, rec_t *r, uint64_t dma)
{
    enum { MAXV = 64 };
    static unsigned char first[MAXV][KEYLEN + 1], rest[1][KEYLEN + 1];
    const ixdef_t *d = ix->def;
    if (d->nel == 0)
        return;
    int room = KEYLEN;
    int n = elem_values(&d->el[0], r, first, MAXV, room);
    for (int i = 0; i < n; i++) {
        unsigned char key[KEYLEN + 1];
        memcpy(key, first[i], sizeof key);
        int off = is_text(&d->el[0]) ? (int)strlen((char *)key) + 1 : (d->el[0].kind == 'R' ? 8 : d->el[0].size);
        for (int e = 1; e < d->nel && off < KEYLEN; e++) {
            if (elem_values(&d->el[e], r, rest, 1, KEYLEN - off) == 0)
                break;
            memcpy(key + off, rest[0], (size_t)(KEYLEN - off));
            off += is_text(&d->el[e]) ? (int)strlen((char *)rest[0]) + 1 : (d->el[e].kind == 'R' ? 8 : d->el[e].size);
        }
        key[KEYLEN] = 0;
        ix_insert(ix, key, dma);
    }
}

void ix_remove(index_t *ix, uint64_t dma)
{
    int o = 0;
    for (int i = 0; i < ix->n; i++)
        if (ix->e[i].dma != dma)
            ix->e[o++] = ix->e[i];
    ix->n = o;
}

/* ---- look-ups ---- */

static int lower_bound(index_t *ix, const unsigned char *key)
{
    int i = 0;
    while (i < ix->n && keycmp(ix->def, ix->e[i].key, key) < 0)
        i++;
    return i;
}

static uint64_t land(index_t *ix, int i, unsigned char *key)
{
    if (i < 0 || i >= ix->n)
        return 0;
    memcpy(key, ix->e[i].key, KEYLEN);
    return ix->e[i].dma;
}

/* where ixstep stands, per thread and index */
static __thread struct cursor { index_t *ix; unsigned char key[KEYLEN + 1]; uint64_t dma; } cursors[8];
static __thread int next_cursor;

static struct cursor *cursor_of(index_t *ix, int make)
{
    for (int i = 0; i < 8; i++)
        if (cursors[i].ix == ix)
            return &cursors[i];
    if (!make)
        return NULL;
    struct cursor *c = &cursors[next_cursor++ % 8];
    c->ix = ix;
    return c;
}

EXPORT MMD_struct *ixopen(uint16_t db, uint16_t filnum, uint16_t ixnum)
{
    eng_lock();
    MMD_struct *h = NULL;
    dbfile_t *f = db_file(db, filnum);
    for (int i = 0; f && i < f->nix; i++)
        if (f->ix[i]->def->num == ixnum)
            h = f->ix[i]->handle;
    eng_unlock();
    return h;
}

/* the record of exactly key; none: 0, and the key is emptied */
EXPORT uint64_t ixexac(uint16_t db, MMD_struct *handle, unsigned char *key)
{
    (void)db;
    eng_lock();
    index_t *ix = ix_from_handle(handle);
    uint64_t dma = 0;
    if (ix && key) {
        int i = lower_bound(ix, key);
        if (i < ix->n && keycmp(ix->def, ix->e[i].key, key) == 0)
            dma = ix->e[i].dma;
        else
            key[0] = 0;
    }
    eng_unlock();
    return dma;
}

EXPORT uint64_t ixbest(uint16_t db, MMD_struct *handle, unsigned char *key)
{
    (void)db;
    eng_lock();
    index_t *ix = ix_from_handle(handle);
    uint64_t dma = ix && key ? land(ix, lower_bound(ix, key), key) : 0;
    eng_unlock();
    return dma;
}

/* step 0: the first key at or after key; 1: the next one; -1: the one before */
EXPORT uint64_t ixstep(uint16_t db, MMD_struct *handle, unsigned char *key, int16_t step)
{
    (void)db;
    eng_lock();
    index_t *ix = ix_from_handle(handle);
    uint64_t dma = 0;
    if (ix && key) {
        struct cursor *c = cursor_of(ix, 0);
        int at = c && keycmp(ix->def, c->key, key) == 0;
        uint64_t from = at ? c->dma : 0;
        int i;
        if (step == 0) {
            i = lower_bound(ix, key);
        } else if (step > 0) {
            for (i = 0; i < ix->n; i++) {
                int k = keycmp(ix->def, ix->e[i].key, key);
                if (k > 0 || (at && k == 0 && ix->e[i].dma > from))
                    break;
            }
        } else {
            for (i = ix->n - 1; i >= 0; i--) {
                int k = keycmp(ix->def, ix->e[i].key, key);
                if (k < 0 || (at && k == 0 && ix->e[i].dma < from))
                    break;
            }
        }
        dma = land(ix, i, key);
        if (dma) {
            c = cursor_of(ix, 1);
            memcpy(c->key, ix->e[i].key, sizeof c->key);
            c->dma = dma;
        }
    }
    eng_unlock();
    return dma;
}
