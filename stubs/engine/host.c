/* Stand-in for the host's native record engine (Belrelor), part 5: what the host program itself offers the
 * managed code: work/screen spaces (PWS: CreatePWS, GetPWS, PutPWS, DestroyPWS), the thread's
 * database (get_thread_dbcur), preferences (get_pref, PutPref), users and their privileges
 * (GetPriv, GetTokenPriv), screen counters (GetModscreenCounter, PutModscreenCounter), the probe window
 * (outprobe, to standard error), message boxes (message, to standard error), and the Acstuf, error and query
 * calls. */
#define _GNU_SOURCE
#include "engine.h"
#include <ctype.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

int g_seed_company;
char g_version[40];

void probe(const char *fmt, ...)
{
    va_list ap;
    va_start(ap, fmt);
    vfprintf(stderr, fmt, ap);
    va_end(ap);
    fputc('\n', stderr);
    fflush(stderr);
}

EXPORT void outprobe(const char *msg)
{
    probe("%s", msg ? msg : "");
}

/* the host's message box: its text goes to standard error */
EXPORT void message(uint32_t flags, const unsigned char *text)
{
    probe("message(%#x): %s", flags, text ? (const char *)text : "");
}

/* ---- work/screen spaces (PWS), below 4 GB; the one current on each thread ---- */

#define SCREEN_STATIC_SIZE 32768   /* the screen statics a PWS points at (Sos, SedSO) */
__thread screen_c *tls_pws;

static void slot32(screen_c *pws, int offset, const void *p)
{
    uint32_t v = (uint32_t)(uintptr_t)p;
    memcpy((char *)pws + offset, &v, 4);
}

static void *from_slot32(screen_c *pws, int offset)
{
    uint32_t v;
    memcpy(&v, (char *)pws + offset, 4);
    return (void *)(uintptr_t)v;
}

screen_c *pws_create(screen_c *parent)
{
    screen_c *p = arena_alloc(PWS_SIZE);
    uint16_t db = 1;
    if (parent)
        memcpy(&db, (char *)parent + PWS_DBAPL, 2);
    memcpy((char *)p + PWS_DBAPL, &db, 2);
    strcpy((char *)p + PWS_SCREENNAME, parent ? "operation" : "web");
    slot32(p, PWS_PARENT, parent);
    if (!parent)
        pws_screen_load(p);
    slot32(p, PWS_SOS, arena_alloc(SCREEN_STATIC_SIZE));
    slot32(p, PWS_SEDSO, arena_alloc(SCREEN_STATIC_SIZE));
    return p;
}

/* a screen loaded into the PWS: its screen MMD and its record (ScreenRCD), empty; an operation PWS has none
 * until a screen is set up in it (SetupInvisiblePickingScreen) */
MMD_struct *pws_screen_load(screen_c *p)
{
    uint16_t db = 1;
    memcpy(&db, (char *)p + PWS_DBAPL, 2);
    pws_screen_unload(p);
    MMD_struct *screen = mmd_wrap(rec_new(db, 0)), *rcd = mmd_wrap(rec_new(db, 0));
    screen->owning_pws = p;
    rcd->owning_pws = p;
    slot32(p, PWS_SCREENMMD, screen);
    slot32(p, PWS_SCREENRCD, rcd);
    return rcd;
}

void pws_screen_unload(screen_c *p)
{
    fremod(from_slot32(p, PWS_SCREENMMD));
    fremod(from_slot32(p, PWS_SCREENRCD));
    slot32(p, PWS_SCREENMMD, NULL);
    slot32(p, PWS_SCREENRCD, NULL);
}

MMD_struct *pws_screen(screen_c *p)
{
    return p ? from_slot32(p, PWS_SCREENRCD) : NULL;
}

void *pws_sedso(screen_c *p)
{
    return from_slot32(p, PWS_SEDSO);
}

screen_c *pws_current(void)
{
    return tls_pws;
}

EXPORT screen_c *CreatePWS(screen_c *parent)
{
    eng_lock();
    screen_c *p = pws_create(parent);
    eng_unlock();
    return p;
}

/* the thread's PWS; a thread that has none gets a web PWS of its own */
EXPORT void GetPWS(screen_c **out)
{
    eng_lock();
    if (!tls_pws)
        tls_pws = pws_create(NULL);
    if (out)
        *out = tls_pws;
    eng_unlock();
}

EXPORT void PutPWS(screen_c *pws)
{
    tls_pws = pws;
}

/* destroy pws and release the locks it holds; prev (else, when pws was the thread's PWS, its parent) becomes
 * the thread's PWS */
EXPORT int DestroyPWS(screen_c *pws, screen_c *prev)
{
    eng_lock();
    if (!prev && pws && tls_pws == pws)
        prev = from_slot32(pws, PWS_PARENT);
    else if (!prev)
        prev = tls_pws;
    if (pws) {
        lock_release_owner(pws);
        pws_screen_unload(pws);
        arena_free(from_slot32(pws, PWS_SOS), SCREEN_STATIC_SIZE);
        arena_free(from_slot32(pws, PWS_SEDSO), SCREEN_STATIC_SIZE);
        memset(pws, 0, PWS_SIZE);
        arena_free(pws, PWS_SIZE);
    }
    tls_pws = prev;
    eng_unlock();
    return pws != NULL;
}

EXPORT uint16_t get_thread_dbcur(void)
{
    uint16_t db = 0;
    if (tls_pws)
        memcpy(&db, (char *)tls_pws + PWS_DBAPL, 2);
    return db ? db : 1;
}

/* ---- preferences ---- */

typedef struct pref { char key[64]; char value[256]; char scope; } pref_t;
static pref_t *prefs;
static int nprefs;

static pref_t *pref_find(const char *key)
{
    for (int i = 0; i < nprefs; i++)
        if (strcasecmp(prefs[i].key, key) == 0)
            return &prefs[i];
    return NULL;
}

const char *pref_get(const char *key)
{
    pref_t *p = key ? pref_find(key) : NULL;
    return p ? p->value : "";
}

void pref_put(const char *key, const char *value, char scope)
{
    pref_t *p = pref_find(key);
    if (!p) {
        prefs = realloc(prefs, (size_t)(nprefs + 1) * sizeof *prefs);
        p = &prefs[nprefs++];
        memset(p, 0, sizeof *p);
        snprintf(p->key, sizeof p->key, "%s", key);
    }
    snprintf(p->value, sizeof p->value, "%s", value ? value : "");
    p->scope = scope;
}

/* copy the value of a preference into pref (100 bytes, as the callers give); subfield n picks one */
static unsigned char *pref_copy(const char *value, int16_t subfield, unsigned char *pref)
{
    const char *v = value;
    size_t n;
    for (int k = 1; k < subfield && v; k++) {
        v = strchr(v, (char)0xFF);
        if (v)
            v++;
    }
    if (!v)
        v = "";
    n = subfield > 0 ? strcspn(v, "\xff") : strlen(v);
    if (n > 99)
        n = 99;
    memcpy(pref, v, n);
    pref[n] = 0;
    return pref;
}

EXPORT unsigned char *get_pref(void *defaults, int16_t subfield, const unsigned char *token, unsigned char *pref)
{
    (void)defaults;
    eng_lock();
    pref_copy(pref_get((const char *)token), subfield, pref);
    eng_unlock();
    return pref;
}

EXPORT void PutPref(uint16_t dbcur, int subfield, const unsigned char *desc, const unsigned char *key,
                    const unsigned char *value, unsigned char scope)
{
    (void)dbcur; (void)subfield; (void)desc;
    eng_lock();
    if (key)
        pref_put((const char *)key, (const char *)value, (char)scope);
    eng_unlock();
}

/* ---- users ---- */

static user_t *users;
static int nusers;

void user_add(const user_t *u)
{
    users = realloc(users, (size_t)(nusers + 1) * sizeof *users);
    users[nusers++] = *u;
}

typedef struct modsprivs { char apl[100]; uint32_t mods[4]; uint16_t privs[32]; } modsprivs_t;

static void fill_privs(const user_t *u, modsprivs_t *out)
{
    memset(out, 0, sizeof *out);
    memcpy(out->apl, u->apl, sizeof out->apl);
    memcpy(out->mods, u->mods, sizeof out->mods);
    memcpy(out->privs, u->privs, sizeof out->privs);
}

/* whether user/password is a Pilot login; its application, modules and privileges */
EXPORT int GetPriv(const char *user, const char *password, modsprivs_t *out)
{
    eng_lock();
    int ok = 0;
    for (int i = 0; i < nusers && !ok; i++)
        if (user && password && strcasecmp(users[i].name, user) == 0 && strcmp(users[i].password, password) == 0) {
            if (out)
                fill_privs(&users[i], out);
            ok = 1;
        }
    eng_unlock();
    return ok;
}

EXPORT int GetTokenPriv(const char *token, unsigned char *userName, int len, modsprivs_t *out)
{
    eng_lock();
    int ok = 0;
    for (int i = 0; i < nusers && !ok; i++)
        if (token && *token && users[i].token[0] && strcmp(users[i].token, token) == 0) {
            if (userName && len > 0) {
                memset(userName, 0, (size_t)len);
                strncpy((char *)userName, users[i].name, (size_t)len - 1);
            }
            if (out)
                fill_privs(&users[i], out);
            ok = 1;
        }
    eng_unlock();
    return ok;
}

/* ---- the "next number" counters of screen prompts, per station ---- */

typedef struct counter { char screen[32], prompt[32], station[40]; int sub; char value[200]; } counter_t;
static counter_t *counters;
static int ncounters;

static counter_t *counter_find(const char *screen, const char *prompt, int sub, const char *station)
{
    for (int i = 0; i < ncounters; i++)
        if (strcasecmp(counters[i].screen, screen) == 0 && strcasecmp(counters[i].prompt, prompt) == 0 &&
            counters[i].sub == sub && strcmp(counters[i].station, station) == 0)
            return &counters[i];
    return NULL;
}

void counter_put(const char *screen, const char *prompt, int sub, const char *station, const char *value)
{
    counter_t *c = counter_find(screen, prompt, sub, station);
    if (!c) {
        counters = realloc(counters, (size_t)(ncounters + 1) * sizeof *counters);
        c = &counters[ncounters++];
        memset(c, 0, sizeof *c);
        snprintf(c->screen, sizeof c->screen, "%s", screen);
        snprintf(c->prompt, sizeof c->prompt, "%s", prompt);
        snprintf(c->station, sizeof c->station, "%s", station);
        c->sub = sub;
    }
    snprintf(c->value, sizeof c->value, "%s", value ? value : "");
}

/* the station's counter, else the one all stations share; written into value (200 bytes) */
EXPORT unsigned char *GetModscreenCounter(uint16_t dbcur, const unsigned char *screen, const unsigned char *prompt,
                                          uint16_t sub, const unsigned char *valueID, unsigned char *value)
{
    (void)dbcur;
    eng_lock();
    const char *station = valueID ? (const char *)valueID : "";
    counter_t *c = counter_find((const char *)screen, (const char *)prompt, sub, station);
    if (!c)
        c = counter_find((const char *)screen, (const char *)prompt, sub, "");
    if (c)
        snprintf((char *)value, 200, "%s", c->value);
    eng_unlock();
    return value;
}

EXPORT uint16_t PutModscreenCounter(uint16_t dbcur, const unsigned char *screen, const unsigned char *prompt,
                                    uint16_t sub, const unsigned char *valueID, const unsigned char *value)
{
    (void)dbcur;
    eng_lock();
    counter_put((const char *)screen, (const char *)prompt, sub, valueID ? (const char *)valueID : "",
                (const char *)value);
    eng_unlock();
    return 1;
}

/* ---- Acstuf ---- */

/* the next document number: the last run of digits goes up by one (keeping its width), else "2" is added */
EXPORT unsigned char *incdoc(unsigned char *docno)
{
    size_t n = strlen((char *)docno);
    long end = (long)n - 1;
    while (end >= 0 && !isdigit(docno[end]))
        end--;
    if (end < 0) {
        strcat((char *)docno, "2");
        return docno;
    }
    long i = end;
    for (; i >= 0 && isdigit(docno[i]); i--) {
        if (docno[i] < '9') {
            docno[i]++;
            return docno;
        }
        docno[i] = '0';
    }
    memmove(docno + i + 2, docno + i + 1, n - (size_t)i);   /* 99 -> 100 */
    docno[i + 1] = '1';
    return docno;
}

EXPORT uint16_t DatabaseIsSeedCompany(void)
{
    eng_lock();
    int seed = g_seed_company;
    eng_unlock();
    return (uint16_t)seed;
}

/* today as a day number (days from 1900-01-01 plus 2) */
EXPORT uint16_t sum_date(void)
{
    time_t t = time(NULL);
    struct tm tm;
    localtime_r(&t, &tm);
    return day_number(tm.tm_year + 1900, tm.tm_mon + 1, tm.tm_mday);
}

/* now as minutes after midnight */
EXPORT uint16_t sum_time(void)
{
    time_t t = time(NULL);
    struct tm tm;
    localtime_r(&t, &tm);
    return (uint16_t)(tm.tm_hour * 60 + tm.tm_min);
}

/* the audit line of an exceptional event */
EXPORT void FileExceptionalEvent(MMD_struct *orig, MMD_struct *changed, const char *filename, uint16_t op)
{
    eng_lock();
    rec_t *o = mmd_rec(orig), *n = mmd_rec(changed);
    probe("exceptional event %u on %s: record %#llx -> %#llx", op, filename ? filename : "",
          (unsigned long long)(o ? o->dma : 0), (unsigned long long)(n ? n->dma : 0));
    eng_unlock();
}

/* ---- error, query ---- */

/* whether the managed code's version differs from the host's (then it says so) */
EXPORT int version_error(const char *version, const char *app)
{
    eng_lock();
    int bad = g_version[0] && version && strcmp(version, g_version) != 0;
    if (bad)
        probe("%s was built for Pilot %s; this is %s", app ? app : "", version, g_version);
    eng_unlock();
    return bad;
}

/* a field of the record at dma, as text, into out */
EXPORT unsigned char *query(uint64_t dma, const unsigned char *file, uint16_t field, uint16_t sub,
                            unsigned char *key, unsigned char *out)
{
    (void)file; (void)key;
    eng_lock();
    uint16_t db = get_thread_dbcur();
    slot_t *s = db_slot(db, dma);
    out[0] = 0;
    if (s && s->rec) {
        const unsigned char *p = fld_get(s->rec, (int16_t)field, sub);
        uint32_t n = elen(p);
        memcpy(out, p, n);
        out[n] = 0;
    }
    eng_unlock();
    return out;
}
