/* Stand-in for the host's native record engine (Belrelor), part 4: reading the data file (pilotdb.txt) that
 * holds the data dictionary, the seed records of database 1, the preferences, users and screen counters.
 * Its path is the environment variable PILOT_ENGINE_DATA, or pilotdb.txt beside this library.
 * The format is described at the top of pilotdb.txt. Records live in memory only: the file is never written. */
#define _GNU_SOURCE
#include "engine.h"
#include <ctype.h>
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

void eng_open_db(int db);
extern int g_seed_company;
extern char g_version[40];

const char *data_path(void)
{
    static char path[4096];
    const char *env = getenv("PILOT_ENGINE_DATA");
    if (env && *env)
        return env;
    Dl_info info;
    if (dladdr((void *)data_path, &info) && info.dli_fname) {
        snprintf(path, sizeof path, "%s", info.dli_fname);
        char *slash = strrchr(path, '/');
        if (slash) {
            snprintf(slash + 1, sizeof path - (size_t)(slash + 1 - path), "pilotdb.txt");
            return path;
        }
    }
    return "pilotdb.txt";
}

static char *trim(char *s)
{
    while (isspace((unsigned char)*s))
        s++;
    char *e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1]))
        *--e = 0;
    return s;
}

static int type_of(const char *t)
{
    static const struct { const char *n; int t; } types[] = {
        { "u8", FT_U8 }, { "u16", FT_U16 }, { "u32", FT_U32 }, { "u64", FT_U64 }, { "single", FT_SINGLE },
        { "double", FT_DOUBLE }, { "string", FT_STRING }, { "date", FT_DATE }, { "time", FT_TIME },
    };
    for (size_t i = 0; i < sizeof types / sizeof *types; i++)
        if (strcmp(types[i].n, t) == 0)
            return types[i].t;
    return FT_STRING;
}

static fixdef_t *find_fixed(filedef_t *d, const char *name)
{
    for (int i = 0; i < d->nfixed; i++)
        if (strcmp(d->fixed[i].name, name) == 0)
            return &d->fixed[i];
    return NULL;
}

static flddef_t *find_field(filedef_t *d, const char *name)
{
    for (int i = 0; i < d->nflds; i++)
        if (strcmp(d->flds[i].name, name) == 0)
            return &d->flds[i];
    return NULL;
}

static reldef_t *find_rel(filedef_t *d, const char *name)
{
    for (int i = 0; i < d->nrels; i++)
        if (strcmp(d->rels[i].name, name) == 0)
            return &d->rels[i];
    return NULL;
}

/* "index N elastic|fixed|relation Elem[,Elem...]" */
static void parse_index(filedef_t *d, char *args, int line)
{
    ixdef_t *x = &d->ix[d->nix];
    char kind[16], elems[256];
    if (d->nix >= 12 || sscanf(args, "%d %15s %255s", &x->num, kind, elems) != 3) {
        probe("engine: pilotdb.txt:%d: bad index line", line);
        return;
    }
    x->type = (char)toupper((unsigned char)kind[0]);
    x->nel = 0;
    for (char *e = strtok(elems, ","); e && x->nel < 4; e = strtok(NULL, ",")) {
        ixelem_t *el = &x->el[x->nel];
        fixdef_t *fx = find_fixed(d, e);
        flddef_t *fl = find_field(d, e);
        reldef_t *rl = find_rel(d, e);
        if (x->nel == 0)
            snprintf(x->fieldname, sizeof x->fieldname, "%s", e);
        if (x->type == 'R' && x->nel == 0 && rl)
            *el = (ixelem_t){ 'R', rl->num, 8, 0 };
        else if (fl)
            *el = (ixelem_t){ 'E', fl->num, 0, FT_STRING };
        else if (fx)
            *el = (ixelem_t){ 'F', fx->offset, fx->size, fx->type };
        else if (rl)
            *el = (ixelem_t){ 'R', rl->num, 8, 0 };
        else {
            probe("engine: pilotdb.txt:%d: no field %s in %s", line, e, d->name);
            return;
        }
        x->nel++;
    }
    d->nix++;
}

uint16_t day_number(int y, int m, int d)
{
    static const int mdays[] = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
    long days = 0;
    for (int yy = 1900; yy < y; yy++)
        days += 365 + ((yy % 4 == 0 && yy % 100 != 0) || yy % 400 == 0);
    for (int mm = 1; mm < m; mm++)
        days += mdays[mm - 1] + (mm == 2 && ((y % 4 == 0 && y % 100 != 0) || y % 400 == 0));
    return (uint16_t)(days + (d - 1) + 2);
}

static void put_fixed(rec_t *r, fixdef_t *fx, const char *v)
{
    unsigned char *p = fixed_at(r, -fx->offset, fx->size);
    union { uint8_t u8; uint16_t u16; uint32_t u32; uint64_t u64; float f; double d; } u;
    memset(&u, 0, sizeof u);
    int y, m, d, h, mi;
    switch (fx->type) {
    case FT_U8: u.u8 = (uint8_t)strtoul(v, NULL, 10); break;
    case FT_U16: u.u16 = (uint16_t)strtoul(v, NULL, 10); break;
    case FT_U32: u.u32 = (uint32_t)strtoul(v, NULL, 10); break;
    case FT_U64: u.u64 = strtoull(v, NULL, 10); break;
    case FT_SINGLE: u.f = strtof(v, NULL); break;
    case FT_DOUBLE: u.d = strtod(v, NULL); break;
    case FT_DATE: if (sscanf(v, "%d-%d-%d", &y, &m, &d) == 3) u.u16 = day_number(y, m, d); break;
    case FT_TIME: if (sscanf(v, "%d:%d", &h, &mi) == 2) u.u16 = (uint16_t)(h * 60 + mi); break;
    default:
        memset(p, 0, (size_t)fx->size);
        memcpy(p, v, strnlen(v, (size_t)fx->size));
        return;
    }
    memcpy(p, &u, (size_t)fx->size < sizeof u ? (size_t)fx->size : sizeof u);
}

/* "a | b | c" -> subfields joined by 0xFF */
static void put_elastic(rec_t *r, int num, const char *v)
{
    char buf[4096];
    size_t n = 0;
    for (const char *p = v; *p && n < sizeof buf - 1; p++) {
        if (*p == '|') {
            while (n > 0 && buf[n - 1] == ' ')
                n--;
            buf[n++] = (char)0xFF;
            while (p[1] == ' ')
                p++;
        } else
            buf[n++] = *p;
    }
    buf[n] = 0;
    fld_put(r, num, 0, (unsigned char *)buf);
}

typedef struct label { char file[32]; char label[64]; uint64_t dma; } label_t;
static label_t *labels;
static int nlabels;

static uint64_t find_label(const char *file, const char *label)
{
    for (int i = 0; i < nlabels; i++)
        if (strcasecmp(labels[i].file, file) == 0 && strcmp(labels[i].label, label) == 0)
            return labels[i].dma;
    return 0;
}

/* pass 1: everything but relations; pass 2: relations between the seed records */
static int load_pass(FILE *f, int pass)
{
    char raw[8192];
    int line = 0;
    filedef_t *cur = NULL;
    rec_t *rec = NULL;
    filedef_t *recdef = NULL;
    int opened = pass == 2;
#define FLUSH_RECORD()                                                                                      \
    do {                                                                                                    \
        if (rec) {                                                                                          \
            uint64_t dma = db_write(1, rec);                                                                \
            if (pass == 1) {                                                                                \
                labels = realloc(labels, (size_t)(nlabels + 1) * sizeof *labels);                        \
                snprintf(labels[nlabels].file, sizeof labels[nlabels].file, "%s", recdef->name);            \
                snprintf(labels[nlabels].label, sizeof labels[nlabels].label, "%s", reclabel);              \
                labels[nlabels++].dma = dma;                                                                \
            }                                                                                               \
            rec_free(rec);                                                                                  \
            rec = NULL;                                                                                     \
        }                                                                                                   \
    } while (0)
    char reclabel[64] = "";
    while (fgets(raw, sizeof raw, f)) {
        line++;
        raw[strcspn(raw, "\r\n")] = 0;
        char *s = trim(raw);
        if (!*s || *s == '#')
            continue;
        int indented = isspace((unsigned char)raw[0]);
        char word[32] = "";
        sscanf(s, "%31s", word);
        char *rest = trim(s + strlen(word));
        if (!indented) {
            FLUSH_RECORD();
            cur = NULL;
            if (strcmp(word, "record") == 0 && !opened) {
                eng_open_db(1);
                opened = 1;
            }
        }
        if (!indented && strcmp(word, "file") == 0) {
            if (pass == 2)
                continue;
            if (g_ndict >= MAXFILES)
                return -1;
            cur = &g_dict[g_ndict++];
            memset(cur, 0, sizeof *cur);
            if (sscanf(rest, "%31s %d %15s %d", cur->name, &cur->num, cur->gname, &cur->rcdsize) != 4)
                probe("engine: pilotdb.txt:%d: bad file line", line);
        } else if (indented && cur && pass == 1) {
            if (strcmp(word, "fixed") == 0) {
                fixdef_t x = { 0 };
                char t[16];
                if (sscanf(rest, "%d %d %15s %47s", &x.offset, &x.size, t, x.name) == 4) {
                    x.type = type_of(t);
                    cur->fixed = realloc(cur->fixed, (size_t)(cur->nfixed + 1) * sizeof x);
                    cur->fixed[cur->nfixed++] = x;
                }
            } else if (strcmp(word, "field") == 0) {
                flddef_t x = { 0 };
                char k[16] = "single";
                if (sscanf(rest, "%d %47s %15s", &x.num, x.name, k) >= 2) {
                    x.kind = (char)toupper((unsigned char)k[0]);
                    cur->flds = realloc(cur->flds, (size_t)(cur->nflds + 1) * sizeof x);
                    cur->flds[cur->nflds++] = x;
                }
            } else if (strcmp(word, "relation") == 0) {
                reldef_t x = { 0 };
                char k[16] = "single";
                if (sscanf(rest, "%d %47s %31s %15s", &x.num, x.name, x.target, k) >= 3) {
                    x.kind = (char)toupper((unsigned char)k[0]);
                    cur->rels = realloc(cur->rels, (size_t)(cur->nrels + 1) * sizeof x);
                    cur->rels[cur->nrels++] = x;
                }
            } else if (strcmp(word, "index") == 0) {
                parse_index(cur, rest, line);
            }
        } else if (!indented && strcmp(word, "record") == 0) {
            char fname[32];
            reclabel[0] = 0;
            if (sscanf(rest, "%31s %63s", fname, reclabel) != 2 || !(recdef = dict_file(fname))) {
                probe("engine: pilotdb.txt:%d: bad record line", line);
                continue;
            }
            if (pass == 1) {
                rec = rec_new(1, (uint16_t)recdef->num);
            } else {
                uint64_t dma = find_label(recdef->name, reclabel);
                slot_t *sl = db_slot(1, dma);
                rec = sl && sl->rec ? rec_clone(sl->rec) : NULL;
            }
        } else if (indented && rec) {
            char *arrow = strstr(s, "->"), *eq = strstr(s, " = ");
            if (arrow && (!eq || arrow < eq)) {
                if (pass == 1)
                    continue;
                *arrow = 0;
                reldef_t *rl = find_rel(recdef, trim(s));
                if (!rl) {
                    probe("engine: pilotdb.txt:%d: no relation %s in %s", line, trim(s), recdef->name);
                    continue;
                }
                int sub = 1;
                for (char *t = strtok(arrow + 2, ","); t; t = strtok(NULL, ",")) {
                    char tf[32], tl[64];
                    if (sscanf(t, "%31s %63s", tf, tl) != 2)
                        continue;
                    uint64_t dma = find_label(tf, tl);
                    if (!dma)
                        probe("engine: pilotdb.txt:%d: no record %s %s", line, tf, tl);
                    rel_put(rec, rl->num, sub++, dma);
                }
            } else if (eq) {
                if (pass == 2)
                    continue;
                *eq = 0;
                char *name = trim(s), *value = eq + 3;
                fixdef_t *fx = find_fixed(recdef, name);
                flddef_t *fl = fx ? NULL : find_field(recdef, name);
                if (fx)
                    put_fixed(rec, fx, value);
                else if (fl)
                    put_elastic(rec, fl->num, value);
                else
                    probe("engine: pilotdb.txt:%d: no field %s in %s", line, name, recdef->name);
            }
        } else if (!indented && pass == 1) {
            char *eq = strstr(rest, " = ");
            if (strcmp(word, "pref") == 0 && eq) {
                *eq = 0;
                pref_put(trim(rest), trim(eq + 3), 'S');
            } else if (strcmp(word, "counter") == 0 && eq) {
                char screen[32], prompt[32];
                int sub = 0;
                *eq = 0;
                if (sscanf(rest, "%31s %31s %d", screen, prompt, &sub) >= 2)
                    counter_put(screen, prompt, sub, "", trim(eq + 3));
            } else if (strcmp(word, "user") == 0) {
                user_t u;
                memset(&u, 0, sizeof u);
                char *tok = strtok(rest, " ");
                snprintf(u.name, sizeof u.name, "%s", tok ? tok : "");
                while ((tok = strtok(NULL, " "))) {
                    char *v = strchr(tok, '=');
                    if (!v)
                        continue;
                    *v++ = 0;
                    if (strcmp(tok, "password") == 0)
                        snprintf(u.password, sizeof u.password, "%s", v);
                    else if (strcmp(tok, "token") == 0)
                        snprintf(u.token, sizeof u.token, "%s", v);
                    else if (strcmp(tok, "apl") == 0)
                        snprintf(u.apl, sizeof u.apl, "%s", v);
                    else if (strcmp(tok, "mods") == 0)
                        sscanf(v, "%u,%u,%u,%u", &u.mods[0], &u.mods[1], &u.mods[2], &u.mods[3]);
                    else if (strcmp(tok, "privs") == 0) {
                        int n = 0;
                        for (char *p = v; *p && n < 31; ) {
                            u.privs[n++] = (uint16_t)strtoul(p, &p, 10);
                            if (*p == ',')
                                p++;
                            else
                                break;
                        }
                    }
                }
                user_add(&u);
            } else if (strcmp(word, "seedcompany") == 0) {
                g_seed_company = strcasecmp(rest, "yes") == 0;
            } else if (strcmp(word, "version") == 0) {
                snprintf(g_version, sizeof g_version, "%s", rest);
            } else {
                probe("engine: pilotdb.txt:%d: what is \"%s\"?", line, word);
            }
        }
    }
    FLUSH_RECORD();
    if (!opened)
        eng_open_db(1);
#undef FLUSH_RECORD
    return 0;
}

int load_data(const char *path)
{
    FILE *f = fopen(path, "r");
    if (!f) {
        eng_open_db(1);
        return -1;
    }
    int rc = load_pass(f, 1);
    if (rc == 0) {
        rewind(f);
        rc = load_pass(f, 2);
    }
    fclose(f);
    free(labels);
    labels = NULL;
    nlabels = 0;
    return rc;
}
