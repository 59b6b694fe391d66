/* Stand-in for the host's native record engine (Belrelor), part 1: memory below 4 GB, record buffers,
 * the per-database files with their master lists, record locks, the host globals (global_struct), and the
 * record calls rcred/rcredf/rcredlf, rcalc/rctmp, rcwrt/rcwrtd, rccpy, rcclr, fremod, rcdlok/rcdunlok,
 * TestLock, sumin, dadname. It replaces the host's Record.dll and the record part of the bridge's natives. */
#define _GNU_SOURCE
#include "engine.h"
#include <errno.h>
#include <stdio.h>
#include <pthread.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>

filedef_t g_dict[MAXFILES];
int g_ndict;
db_t g_db[MAXDB];
global_struct *G;

/* ---- one engine lock: the host's engine is called from the web server's threads ---- */

static pthread_mutex_t mtx;
static pthread_once_t once = PTHREAD_ONCE_INIT;

static void init_once(void);

void eng_lock(void)
{
    pthread_once(&once, init_once);
    pthread_mutex_lock(&mtx);
}

void eng_unlock(void)
{
    pthread_mutex_unlock(&mtx);
}

/* ---- memory the managed code reads through 32-bit slots: an arena below 4 GB ---- */

#define ARENA_SIZE (256u << 20)
static unsigned char *arena, *arena_top;
static struct freelist { size_t size; void *head; } freelists[16];

static void arena_init(void)
{
    for (uintptr_t hint = 0x40000000u; hint + ARENA_SIZE <= 0x100000000ull && !arena; hint += 0x10000000u) {
        void *p = mmap((void *)hint, ARENA_SIZE, PROT_READ | PROT_WRITE,
                       MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE | MAP_NORESERVE, -1, 0);
        if (p != MAP_FAILED && (uintptr_t)p == hint)
            arena = p;
        else if (p != MAP_FAILED)
            munmap(p, ARENA_SIZE);
    }
    if (!arena) {
        probe("engine: no memory below 4 GB for the host structures (errno %d)", errno);
        abort();
    }
    arena_top = arena;
}

void *arena_alloc(size_t size)
{
    size = (size + 15) & ~(size_t)15;
    for (int i = 0; i < 16; i++)
        if (freelists[i].size == size && freelists[i].head) {
            void *p = freelists[i].head;
            freelists[i].head = *(void **)p;
            memset(p, 0, size);
            return p;
        }
    if (arena_top + size > arena + ARENA_SIZE) {
        probe("engine: the arena below 4 GB is full");
        abort();
    }
    void *p = arena_top;
    arena_top += size;
    return p;   /* fresh anonymous memory is zero */
}

void arena_free(void *p, size_t size)
{
    if (!p)
        return;
    size = (size + 15) & ~(size_t)15;
    for (int i = 0; i < 16; i++)
        if (freelists[i].size == size || freelists[i].size == 0) {
            freelists[i].size = size;
            *(void **)p = freelists[i].head;
            freelists[i].head = p;
            return;
        }
}

/* ---- record buffers ---- */

filedef_t *dict_filenum(int num)
{
    for (int i = 0; i < g_ndict; i++)
        if (g_dict[i].num == num)
            return &g_dict[i];
    return NULL;
}

filedef_t *dict_file(const char *name)
{
    for (int i = 0; i < g_ndict; i++)
        if (strcasecmp(g_dict[i].name, name) == 0)
            return &g_dict[i];
    return NULL;
}

rec_t *rec_new(uint16_t db, uint16_t file)
{
    rec_t *r = calloc(1, sizeof *r);
    filedef_t *d = file ? dict_filenum(file) : NULL;
    r->db = db;
    r->file = file;
    r->fixsize = d ? (uint32_t)d->rcdsize : 4096;
    r->fixed = calloc(1, r->fixsize + 8);
    return r;
}

static void rec_empty(rec_t *r)
{
    for (uint32_t i = 0; i < r->nfields; i++)
        free(r->fields[i].data);
    for (uint32_t i = 0; i < r->nrels; i++)
        free(r->rels[i].v);
    free(r->fields);
    free(r->rels);
    r->fields = NULL;
    r->rels = NULL;
    r->nfields = r->nrels = 0;
}

void rec_clear(rec_t *r)
{
    rec_empty(r);
    memset(r->fixed, 0, r->fixsize);
}

void rec_copy(rec_t *to, const rec_t *from)
{
    rec_empty(to);
    if (to->fixsize < from->fixsize) {
        to->fixed = realloc(to->fixed, from->fixsize + 8);
        to->fixsize = from->fixsize;
        if (to->mmd)
            mmd_sync(to->mmd);
    }
    memset(to->fixed, 0, to->fixsize);
    memcpy(to->fixed, from->fixed, from->fixsize);
    if (!to->file)
        to->file = from->file;
    to->nfields = from->nfields;
    to->fields = calloc(from->nfields + 1, sizeof(field_t));
    for (uint32_t i = 0; i < from->nfields; i++) {
        to->fields[i].len = from->fields[i].len;
        if (from->fields[i].data) {
            to->fields[i].data = malloc(from->fields[i].len + 1);
            memcpy(to->fields[i].data, from->fields[i].data, from->fields[i].len + 1);
        }
    }
    to->nrels = from->nrels;
    to->rels = calloc(from->nrels + 1, sizeof(rlist_t));
    for (uint32_t i = 0; i < from->nrels; i++) {
        to->rels[i].n = from->rels[i].n;
        to->rels[i].v = malloc((from->rels[i].n + 1) * sizeof(uint64_t));
        memcpy(to->rels[i].v, from->rels[i].v, from->rels[i].n * sizeof(uint64_t));
    }
}

rec_t *rec_clone(const rec_t *r)
{
    rec_t *c = rec_new(r->db, r->file);
    rec_copy(c, r);
    c->dma = r->dma;
    return c;
}

void rec_free(rec_t *r)
{
    if (!r)
        return;
    rec_empty(r);
    free(r->fixed);
    free(r);
}

MMD_struct *mmd_wrap(rec_t *r)
{
    MMD_struct *m = arena_alloc(sizeof *m);
    m->mod = arena_alloc(sizeof *m->mod);
    m->mod->mmd = m;
    m->handle = r;
    m->buf = r->fixed;
    m->flag = r->file;
    m->dbID = r->db;
    m->in_use = 1;
    r->mmd = m;
    mmd_sync(m);
    return m;
}

rec_t *mmd_rec(const MMD_struct *m)
{
    return m ? (rec_t *)m->handle : NULL;
}

/* the buffer's view of its record: fixed area, and in its MOD the size and disk address */
void mmd_sync(MMD_struct *m)
{
    rec_t *r = mmd_rec(m);
    if (!r)
        return;
    m->buf = r->fixed;
    if (m->mod) {
        m->mod->siz = r->fixsize;
        m->mod->dma = r->dma;
    }
}

void rec_set_dma(rec_t *r, uint64_t dma)
{
    r->dma = dma;
    if (r->mmd)
        mmd_sync(r->mmd);
}

/* ---- databases: files, master lists, disk addresses ---- */

uint64_t head_dma(int filenum)
{
    return HEAD_DMA_BASE + 32ull * (unsigned)filenum;
}

dbfile_t *db_file(int db, int filenum)
{
    if (db <= 0 || db >= MAXDB)
        return NULL;
    for (int i = 0; i < g_db[db].nfiles; i++)
        if (g_db[db].files[i].def->num == filenum)
            return &g_db[db].files[i];
    return NULL;
}

slot_t *db_slot(int db, uint64_t dma)
{
    if (db <= 0 || db >= MAXDB || dma < SLOT_DMA_BASE || (dma - SLOT_DMA_BASE) % 32)
        return NULL;
    uint64_t k = (dma - SLOT_DMA_BASE) / 32;
    return k < (uint64_t)g_db[db].nslots ? &g_db[db].slots[k] : NULL;
}

static int lock_held_by_other(int db, uint64_t dma);

uint64_t db_write(int db, rec_t *r)
{
    dbfile_t *f = db_file(db, r->file);
    if (!f)
        return 0;
    if (lock_held_by_other(db, (uint64_t)r->file * 8 + 1016))
        return 0;
    slot_t *s = r->dma ? db_slot(db, r->dma) : NULL;
    if (s && s->file == f && s->rec) {
        if (lock_held_by_other(db, s->dma))
            return 0;
        for (int i = 0; i < f->nix; i++)
            ix_remove(f->ix[i], s->dma);
        rec_free(s->rec);
    } else {
        db_t *d = &g_db[db];
        if (d->nslots == d->cap) {
            d->cap = d->cap ? d->cap * 2 : 256;
            d->slots = realloc(d->slots, d->cap * sizeof(slot_t));
        }
        int k = d->nslots++;
        s = &d->slots[k];
        memset(s, 0, sizeof *s);
        s->dma = SLOT_DMA_BASE + 32ull * (unsigned)k;
        s->file = f;
        if (f->last >= 0) {
            s->bwd = d->slots[f->last].dma;
            d->slots[f->last].fwd = s->dma;
        } else {
            s->bwd = head_dma(f->def->num);
            f->first = k;
        }
        f->last = k;
    }
    r->db = (uint16_t)db;
    rec_set_dma(r, s->dma);
    s->rec = rec_clone(r);
    s->rec->mmd = NULL;
    for (int i = 0; i < f->nix; i++)
        ix_add(f->ix[i], s->rec, s->dma);
    return s->dma;
}

/* ---- record locks: held by the PWS current on the locking thread (or by the thread) ---- */

typedef struct lockent { int db; uint64_t dma; const void *owner; int count; char who[40]; } lockent_t;
static lockent_t *locks;
static int nlocks, caplocks;
static __thread char thread_tag;
extern __thread screen_c *tls_pws;

const void *owner_self(void)
{
    return tls_pws ? (const void *)tls_pws : (const void *)&thread_tag;
}

static lockent_t *lock_find(int db, uint64_t dma)
{
    for (int i = 0; i < nlocks; i++)
        if (locks[i].db == db && locks[i].dma == dma)
            return &locks[i];
    return NULL;
}

static int lock_held_by_other(int db, uint64_t dma)
{
    lockent_t *l = lock_find(db, dma);
    return l && l->owner != owner_self();
}

const char *lock_holder(int db, uint64_t dma)
{
    lockent_t *l = lock_find(db, dma);
    return l ? l->who : NULL;
}

int lock_take(int db, uint64_t dma)
{
    lockent_t *l = lock_find(db, dma);
    if (l) {
        if (l->owner != owner_self())
            return 0;
        l->count++;
        return 1;
    }
    if (nlocks == caplocks) {
        caplocks = caplocks ? caplocks * 2 : 64;
        locks = realloc(locks, caplocks * sizeof(lockent_t));
    }
    l = &locks[nlocks++];
    memset(l, 0, sizeof *l);
    l->db = db;
    l->dma = dma;
    l->owner = owner_self();
    l->count = 1;
    /* who: the station id, and the screen of the PWS that holds it */
    const char *sid = G && G->sid[0] ? G->sid : "PILOT";
    if (tls_pws && ((char *)tls_pws)[PWS_SCREENNAME])
        snprintf(l->who, sizeof l->who, "%.19s/%.19s", sid, (char *)tls_pws + PWS_SCREENNAME);
    else
        snprintf(l->who, sizeof l->who, "%s", sid);
    return 1;
}

int lock_release(int db, uint64_t dma)
{
    lockent_t *l = lock_find(db, dma);
    if (!l || l->owner != owner_self())
        return 0;
    if (--l->count == 0)
        *l = locks[--nlocks];
    return 1;
}

/* the locks a PWS holds go with it */
void lock_release_owner(const void *owner)
{
    for (int i = 0; i < nlocks;)
        if (locks[i].owner == owner)
            locks[i] = locks[--nlocks];
        else
            i++;
}

/* ---- the host globals ---- */

#define GF(g) { #g, offsetof(global_struct, g##file), offsetof(global_struct, g##def) }
static const struct gfile { const char *name; size_t file, def; } gfiles[] = {
    GF(ap), GF(ar), GF(book), GF(budget), GF(cd), GF(cr), GF(crop), GF(ee), GF(emp), GF(exch), GF(fcont), GF(ff),
    GF(gj), GF(gl), GF(image), GF(invaux), GF(inv), GF(job), GF(label), GF(land), GF(loctax), GF(lot), GF(mem),
    GF(mor), GF(name), GF(pallet), GF(pcont), GF(pi), GF(pj), GF(po), GF(proc), GF(scont), GF(ship), GF(si), GF(so),
    GF(stack), GF(sttax), GF(tj), GF(tt), GF(weed),
};
#define GX(g, n) { #g, n, offsetof(global_struct, g##ix##n) }
static const struct gix { const char *name; int num; size_t off; } gixes[] = {
    GX(ap,1), GX(ap,2), GX(ar,1), GX(ar,2), GX(ar,3), GX(ar,4), GX(book,1), GX(book,2), GX(book,3), GX(book,4),
    GX(budget,1), GX(cd,1), GX(cd,2), GX(cr,1), GX(crop,1), GX(crop,2), GX(crop,3), GX(crop,4), GX(Db,1), GX(Db,2), GX(ee,1), GX(ee,2), GX(emp,1),
    GX(emp,2), GX(emp,3), GX(emp,4), GX(exch,1), GX(fcont,1), GX(fcont,2), GX(ff,1), GX(gj,1), GX(gj,2), GX(gj,3),
    GX(gj,4), GX(gl,1), GX(gl,2), GX(image,1), GX(image,2), GX(image,3), GX(image,4), GX(invaux,1), GX(invaux,2),
    GX(invaux,3), GX(invaux,4), GX(invaux,5), GX(inv,1), GX(inv,2), GX(inv,3), GX(inv,4), GX(inv,5), GX(inv,6),
    GX(inv,7), GX(inv,8), GX(inv,9), GX(job,1), GX(job,2), GX(job,3), GX(label,1), GX(label,2), GX(label,3),
    GX(label,4), GX(label,5), GX(label,6), GX(land,1), GX(land,2), GX(land,3), GX(loctax,1), GX(lot,1), GX(lot,2),
    GX(lot,3), GX(lot,4), GX(lot,5), GX(mem,1), GX(mor,1), GX(mor,2), GX(mor,3), GX(name,1), GX(name,2),
    GX(name,3), GX(name,4), GX(pallet,1), GX(pallet,2), GX(pallet,3), GX(pcont,1), GX(pcont,2), GX(pcont,3),
    GX(pcont,4), GX(pcont,5), GX(pi,1), GX(pi,2), GX(pi,3), GX(pi,4), GX(pi,5), GX(pi,6), GX(pj,1), GX(po,1),
    GX(po,2), GX(po,3), GX(po,4), GX(po,5), GX(po,6), GX(proc,1), GX(proc,2), GX(proc,3), GX(proc,4), GX(proc,5),
    GX(proc,6), GX(proc,7), GX(proc,8), GX(proc,9), GX(scont,1), GX(scont,2), GX(scont,3), GX(scont,4),
    GX(scont,5), GX(ship,1), GX(ship,2), GX(si,1), GX(si,2), GX(si,3), GX(si,4), GX(si,5), GX(so,1), GX(so,2), GX(so,3), GX(so,4), GX(so,5), GX(so,6), GX(so,7), GX(stack,1),
    GX(stack,2), GX(stack,3), GX(stack,4), GX(sttax,1), GX(tj,1), GX(tj,10), GX(tj,11), GX(tj,2), GX(tj,3),
    GX(tj,4), GX(tj,5), GX(tj,6), GX(tj,7), GX(tj,8), GX(tj,9), GX(tt,1), GX(weed,1), GX(weed,2), GX(weed,3),
};

static void globals_init(void)
{
    G = calloc(1, sizeof *G);
    for (size_t i = 0; i < sizeof gfiles / sizeof *gfiles; i++) {
        *(int **)((char *)G + gfiles[i].file) = calloc(MAXDB, sizeof(int));
        *(MMD_struct ***)((char *)G + gfiles[i].def) = calloc(MAXDB, sizeof(MMD_struct *));
    }
    for (size_t i = 0; i < sizeof gixes / sizeof *gixes; i++)
        *(MMD_struct ***)((char *)G + gixes[i].off) = calloc(MAXDB, sizeof(MMD_struct *));
}

/* Open database db from the dictionary: files, their definitions and indexes, published in G */
static void db_open(int db)
{
    db_t *d = &g_db[db];
    d->loaded = 1;
    for (int i = 0; i < g_ndict; i++) {
        dbfile_t *f = &d->files[d->nfiles++];
        f->def = &g_dict[i];
        f->db = db;
        f->first = f->last = -1;
        rec_t *defrec = rec_new((uint16_t)db, 0);
        defrec->dma = DEF_DMA_BASE + 32ull * (unsigned)f->def->num;
        f->defmmd = mmd_wrap(defrec);
        for (int j = 0; j < f->def->nix; j++)
            f->ix[f->nix++] = ix_create(db, f, &f->def->ix[j]);
        for (size_t g = 0; g < sizeof gfiles / sizeof *gfiles; g++)
            if (strcmp(gfiles[g].name, f->def->gname) == 0) {
                (*(int **)((char *)G + gfiles[g].file))[db] = f->def->num;
                (*(MMD_struct ***)((char *)G + gfiles[g].def))[db] = f->defmmd;
            }
        for (size_t g = 0; g < sizeof gixes / sizeof *gixes; g++)
            if (strcmp(gixes[g].name, f->def->gname) == 0)
                for (int j = 0; j < f->nix; j++)
                    if (f->ix[j]->def->num == gixes[g].num)
                        (*(MMD_struct ***)((char *)G + gixes[g].off))[db] = f->ix[j]->handle;
    }
}

static void init_once(void)
{
    pthread_mutexattr_t a;
    pthread_mutexattr_init(&a);
    pthread_mutexattr_settype(&a, PTHREAD_MUTEX_RECURSIVE);
    pthread_mutex_init(&mtx, &a);
    arena_init();
    globals_init();
    const char *path = data_path();
    g_ndict = 0;
    /* the dictionary is read first, the database opened, then the seed records written into it */
    if (load_data(path) != 0)
        probe("engine: could not load the data file %s", path);
}

/* called by load.c once the dictionary is read */
void eng_open_db(int db);
void eng_open_db(int db)
{
    if (!g_db[db].loaded)
        db_open(db);
}

/* ---- record calls ---- */

static MMD_struct *read_rec(uint16_t db, uint64_t dma, int file)
{
    slot_t *s = db_slot(db, dma);
    if (!s || !s->rec || (file && s->file->def->num != file))
        return NULL;
    rec_t *r = rec_clone(s->rec);
    return mmd_wrap(r);
}

EXPORT MMD_struct *rcred(uint16_t db, uint64_t dma)
{
    eng_lock();
    MMD_struct *m = read_rec(db, dma, 0);
    eng_unlock();
    return m;
}

EXPORT MMD_struct *rcredf(uint16_t db, uint64_t dma, uint16_t file)
{
    eng_lock();
    MMD_struct *m = read_rec(db, dma, file);
    eng_unlock();
    return m;
}

/* read with a lock: nothing when another holds the record */
EXPORT MMD_struct *rcredlf(uint16_t db, uint64_t dma, uint16_t file)
{
    eng_lock();
    MMD_struct *m = NULL;
    slot_t *s = db_slot(db, dma);
    if (s && s->rec && (!file || s->file->def->num == file) && lock_take(db, dma))
        m = read_rec(db, dma, file);
    eng_unlock();
    return m;
}

EXPORT MMD_struct *rcalc(uint16_t db, uint16_t file)
{
    eng_lock();
    MMD_struct *m = db_file(db, file) ? mmd_wrap(rec_new(db, file)) : NULL;
    eng_unlock();
    return m;
}

EXPORT MMD_struct *rctmp(void)
{
    eng_lock();
    MMD_struct *m = mmd_wrap(rec_new(0, 0));
    eng_unlock();
    return m;
}

EXPORT uint64_t rcwrt(uint16_t db, MMD_struct *m)
{
    eng_lock();
    rec_t *r = mmd_rec(m);
    uint64_t dma = r ? db_write(db, r) : 0;
    if (dma)
        m->dbID = db;
    eng_unlock();
    return dma;
}

/* write and dump: the record is written at once (nothing here is held back) */
EXPORT uint64_t rcwrtd(uint16_t db, MMD_struct *m)
{
    return rcwrt(db, m);
}

EXPORT uint64_t rccpy(MMD_struct *from, MMD_struct *to)
{
    eng_lock();
    rec_t *f = mmd_rec(from), *t = mmd_rec(to);
    if (f && t) {
        rec_copy(t, f);
        to->flag = t->file;
    }
    eng_unlock();
    return f && t ? f->dma : 0;
}

EXPORT uint16_t rcclr(MMD_struct *m)
{
    eng_lock();
    rec_t *r = mmd_rec(m);
    if (r)
        rec_clear(r);
    eng_unlock();
    return r != NULL;
}

EXPORT uint16_t fremod(MMD_struct *m)
{
    eng_lock();
    rec_t *r = mmd_rec(m);
    if (r) {
        rec_free(r);
        m->handle = NULL;
        arena_free(m->mod, sizeof *m->mod);
        arena_free(m, sizeof *m);
    }
    eng_unlock();
    return r != NULL;
}

EXPORT uint16_t rcdlok(uint16_t db, uint64_t dma)
{
    eng_lock();
    int ok = lock_take(db, dma);
    eng_unlock();
    return (uint16_t)ok;
}

EXPORT uint16_t rcdunlok(uint16_t db, uint64_t dma)
{
    eng_lock();
    int ok = lock_release(db, dma);
    eng_unlock();
    return (uint16_t)ok;
}

/* Whether the caller holds, or may take, the record's lock (1); 0 when another holds it, and then, with
 * TL_REPORTWHO, who that is goes into the user buffer. Given an MMD slot the caller takes the lock, and an empty
 * slot receives the record as read; a record that is not there is neither locked nor read (0). */
EXPORT int TestLock(uint16_t db, uint64_t dma, int flags, unsigned char *userId, int len, MMD_struct **mmd)
{
    eng_lock();
    int result = 1;
    if (userId && len > 0)
        memset(userId, 0, (size_t)len);
    if (lock_held_by_other(db, dma)) {
        if ((flags & TL_REPORTWHO) && userId && len > 0)
            strncpy((char *)userId, lock_holder(db, dma), (size_t)len - 1);
        result = 0;
    } else if (mmd) {
        if (!*mmd)
            *mmd = read_rec(db, dma, 0);
        if (*mmd)
            lock_take(db, dma);
        else
            result = 0;
    }
    eng_unlock();
    return result;
}

/* Raw read at a disk address: a master-list element (32 bytes), a record's fixed area */
EXPORT unsigned char *sumin(uint16_t db, uint64_t pos, uint32_t bytes, unsigned char *buf)
{
    eng_lock();
    unsigned char img[32];
    const unsigned char *src = NULL;
    uint32_t have = 0;
    memset(img, 0, sizeof img);
    if (db > 0 && db < MAXDB && pos >= HEAD_DMA_BASE && pos < SLOT_DMA_BASE && (pos - HEAD_DMA_BASE) % 32 == 0) {
        dbfile_t *f = db_file(db, (int)((pos - HEAD_DMA_BASE) / 32));
        if (f) {
            uint64_t fwd = f->first >= 0 ? g_db[db].slots[f->first].dma : 0;
            uint16_t id = (uint16_t)f->def->num;
            memcpy(img, &fwd, 8);
            memcpy(img + 28, &id, 2);
            src = img;
            have = 32;
        }
    } else if (pos & RCD_DMA_FLAG) {
        slot_t *s = db_slot(db, pos & ~RCD_DMA_FLAG);
        if (s && s->rec) {
            src = s->rec->fixed;
            have = s->rec->fixsize;
        }
    } else {
        slot_t *s = db_slot(db, pos);
        if (s) {
            uint64_t rcd = s->rec ? (s->dma | RCD_DMA_FLAG) : 0;
            uint32_t size = s->rec ? s->rec->fixsize : 0;
            uint16_t id = (uint16_t)s->file->def->num;
            memcpy(img, &s->fwd, 8);
            memcpy(img + 8, &s->bwd, 8);
            memcpy(img + 16, &rcd, 8);
            memcpy(img + 24, &size, 4);
            memcpy(img + 28, &id, 2);
            src = img;
            have = 32;
        }
    }
    memset(buf, 0, bytes);
    if (src)
        memcpy(buf, src, bytes < have ? bytes : have);
    eng_unlock();
    return buf;
}

/* The name of the dictionary file (DAD) the record at the address belongs to */
EXPORT const char *dadname(uint16_t db, uint64_t dma, uint16_t flag)
{
    (void)flag;
    eng_lock();
    slot_t *s = db_slot(db, dma);
    const char *name = s ? s->file->def->name : "";
    eng_unlock();
    return name;
}

static int delayed;

EXPORT void start_delayed_write(void)
{
    eng_lock();
    delayed++;
    eng_unlock();
}

EXPORT void end_delayed_write(void)
{
    eng_lock();
    if (delayed > 0)
        delayed--;
    eng_unlock();
}

EXPORT global_struct *SDE_get_global(void)
{
    eng_lock();
    global_struct *g = G;
    eng_unlock();
    return g;
}
