/* Stand-in for the host's native record engine (Belrelor): the declarations shared by its C files.
 * The host's structures the managed code reads are in host.h; what follows is the engine's own state:
 * a data dictionary and, per database, files of records with master lists, indexes, locks. */
#ifndef ENGINE_H
#define ENGINE_H
#include "host.h"
#include <stddef.h>
#include <stdint.h>

#define EXPORT __attribute__((visibility("default")))

/* the PWS (screen_c of HostStructures.cs): opaque, read at the offsets host.h gives */
typedef struct screen_c { unsigned char bytes[PWS_SIZE]; } screen_c;

#define MAXDB 8          /* databases 1..MAXDB-1; the data file loads database 1 */
#define MAXFILES 64
#define KEYLEN 31        /* bytes an index key takes in the caller's buffer, NUL included */

/* The disk address (DMA) space of a database */
#define DEF_DMA_BASE 0x8000ull       /* file definition of file n: DEF_DMA_BASE + 32*n */
#define HEAD_DMA_BASE 0x10000ull     /* head element of file n's master list: HEAD_DMA_BASE + 32*n */
#define SLOT_DMA_BASE 0x100000ull    /* master-list element of record slot k: SLOT_DMA_BASE + 32*k */
#define RCD_DMA_FLAG (1ull << 40)    /* a record's data address: its element's DMA | RCD_DMA_FLAG */

/* TestLock flags (bits of its third argument) */
#define TL_REPORTWHO 1   /* write who holds the lock into the user buffer (TestLockFlags.ReportWho) */

typedef struct field { unsigned char *data; uint32_t len; } field_t;
typedef struct rlist { uint64_t *v; uint32_t n; } rlist_t;

/* A record buffer (what an MMD's handle points at) */
typedef struct rec {
    uint16_t db, file;               /* file 0: a temporary buffer */
    uint64_t dma;                    /* where it was read from or written to; 0 = not on file */
    unsigned char *fixed; uint32_t fixsize;
    field_t *fields; uint32_t nfields;   /* fields[i-1] holds field i: subfields joined by 0xFF */
    rlist_t *rels; uint32_t nrels;       /* rels[i-1] holds relation i */
    MMD_struct *mmd;                     /* the MMD that carries it, if any */
} rec_t;

/* The data dictionary */
enum { FT_U8 = 1, FT_U16 = 2, FT_U32 = 3, FT_U64 = 4, FT_SINGLE = 5, FT_DOUBLE = 6, FT_STRING = 8, FT_DATE = 10, FT_TIME = 11 };
typedef struct fixdef { char name[48]; int offset, size, type; } fixdef_t;
typedef struct flddef { char name[48]; int num; char kind; } flddef_t;           /* kind: S single, C collection, M multiline */
typedef struct reldef { char name[48]; int num; char target[32]; char kind; } reldef_t;
typedef struct ixelem { char kind; int num; int size; int type; } ixelem_t;    /* kind: E elastic field, F fixed field, R relation */
typedef struct ixdef { int num; char type; char fieldname[48]; ixelem_t el[4]; int nel; } ixdef_t;
typedef struct filedef {
    char name[32]; int num; char gname[16]; int rcdsize;
    fixdef_t *fixed; int nfixed;
    flddef_t *flds; int nflds;
    reldef_t *rels; int nrels;
    ixdef_t ix[12]; int nix;
} filedef_t;

/* An index: entries sorted by key, then DMA */
typedef struct ixent { unsigned char key[KEYLEN + 1]; uint64_t dma; } ixent_t;
typedef struct index {
    int db; struct dbfile *file; ixdef_t *def;
    ixent_t *e; int n, cap;
    MMD_struct *handle;
} index_t;

typedef struct slot { uint64_t dma; struct dbfile *file; rec_t *rec; uint64_t fwd, bwd; } slot_t;
typedef struct dbfile {
    filedef_t *def; int db;
    int first, last;                 /* slot numbers of the master list's ends, -1 if none */
    index_t *ix[12]; int nix;
    MMD_struct *defmmd;
} dbfile_t;
typedef struct db {
    int loaded;
    dbfile_t files[MAXFILES]; int nfiles;
    slot_t *slots; int nslots, cap;
} db_t;

extern filedef_t g_dict[MAXFILES];
extern int g_ndict;
extern db_t g_db[MAXDB];
extern global_struct *G;

/* store.c */
void eng_lock(void);
void eng_unlock(void);
void eng_init(void);
void *arena_alloc(size_t size);
void arena_free(void *p, size_t size);
rec_t *rec_new(uint16_t db, uint16_t file);
rec_t *rec_clone(const rec_t *r);
void rec_free(rec_t *r);
void rec_clear(rec_t *r);
void rec_copy(rec_t *to, const rec_t *from);
MMD_struct *mmd_wrap(rec_t *r);
rec_t *mmd_rec(const MMD_struct *m);
EXPORT uint16_t fremod(MMD_struct *m);
void mmd_sync(MMD_struct *m);
void rec_set_dma(rec_t *r, uint64_t dma);
filedef_t *dict_file(const char *name);
filedef_t *dict_filenum(int num);
dbfile_t *db_file(int db, int filenum);
slot_t *db_slot(int db, uint64_t dma);
uint64_t db_write(int db, rec_t *r);
uint64_t head_dma(int filenum);
const void *owner_self(void);
int lock_take(int db, uint64_t dma);
int lock_release(int db, uint64_t dma);
const char *lock_holder(int db, uint64_t dma);
void lock_release_owner(const void *owner);

/* field.c */
unsigned char *fld_get(rec_t *r, int field, int sub);
void fld_set_raw(rec_t *r, int field, const unsigned char *data, uint32_t len);
void fld_put(rec_t *r, int field, int sub, const unsigned char *datum);
int fld_count(rec_t *r, int field);
void rel_put(rec_t *r, int rel, int sub, uint64_t v);
uint64_t rel_get(rec_t *r, int rel, int sub);
int rel_count(rec_t *r, int rel);
unsigned char *fixed_at(rec_t *r, int end, int size);
uint32_t elen(const unsigned char *p);

/* index.c */
index_t *ix_create(int db, dbfile_t *f, ixdef_t *d);
void ix_remove(index_t *ix, uint64_t dma);
void ix_add(index_t *ix, rec_t *r, uint64_t dma);
index_t *ix_from_handle(const MMD_struct *m);

/* load.c */
int load_data(const char *path);
const char *data_path(void);

/* host.c */
void probe(const char *fmt, ...);
screen_c *pws_current(void);
screen_c *pws_create(screen_c *parent);
MMD_struct *pws_screen_load(screen_c *p);
void pws_screen_unload(screen_c *p);
MMD_struct *pws_screen(screen_c *p);
void *pws_sedso(screen_c *p);
const char *pref_get(const char *key);
void pref_put(const char *key, const char *value, char scope);
typedef struct user { char name[40]; char password[40]; char token[80]; char apl[100]; uint32_t mods[4]; uint16_t privs[32]; } user_t;
void user_add(const user_t *u);
void counter_put(const char *screen, const char *prompt, int sub, const char *station, const char *value);
uint16_t day_number(int y, int m, int d);
uint16_t get_thread_dbcur(void);
uint16_t sum_date(void);
uint16_t sum_time(void);
unsigned char *incdoc(unsigned char *docno);
unsigned char *GetModscreenCounter(uint16_t dbcur, const unsigned char *screen, const unsigned char *prompt,
                                   uint16_t sub, const unsigned char *valueID, unsigned char *value);
uint16_t PutModscreenCounter(uint16_t dbcur, const unsigned char *screen, const unsigned char *prompt,
                             uint16_t sub, const unsigned char *valueID, const unsigned char *value);

#endif
