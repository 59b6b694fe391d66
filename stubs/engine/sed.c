/* Stand-in for the host's native record engine (Belrelor), part 6: the host's business calls that the managed
 * code makes (the _sed*.dll calls, name.dll). Each does the plain thing its callers need, on the
 * records of this engine: filing a process or a shipment calls the caller's builder and writes the records;
 * a sales order being picked is loaded into a sales-order screen of the PWS and filed back from it;
 * unit conversion and a lot's committed quantity come from the lot's own fields and relations; the printing
 * calls say on standard error what they would print. Field numbers are looked up by name in the dictionary. */
#define _GNU_SOURCE
#include "engine.h"
#include <ctype.h>
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

extern __thread screen_c *tls_pws;

/* ---- dictionary look-ups by name ---- */

static int fld_no(const char *file, const char *name)
{
    filedef_t *d = dict_file(file);
    for (int i = 0; d && i < d->nflds; i++)
        if (strcmp(d->flds[i].name, name) == 0)
            return d->flds[i].num;
    return 0;
}

static int rel_no(const char *file, const char *name)
{
    filedef_t *d = dict_file(file);
    for (int i = 0; d && i < d->nrels; i++)
        if (strcmp(d->rels[i].name, name) == 0)
            return d->rels[i].num;
    return 0;
}

static fixdef_t *fix_def(const char *file, const char *name)
{
    filedef_t *d = dict_file(file);
    for (int i = 0; d && i < d->nfixed; i++)
        if (strcmp(d->fixed[i].name, name) == 0)
            return &d->fixed[i];
    return NULL;
}

static int file_no(const char *file)
{
    filedef_t *d = dict_file(file);
    return d ? d->num : 0;
}

static uint16_t pws_db(screen_c *pws)
{
    uint16_t db = 0;
    if (pws)
        memcpy(&db, (char *)pws + PWS_DBAPL, 2);
    return db ? db : 1;
}

static const char *text(rec_t *r, int field, int sub, char *buf, size_t size)
{
    const unsigned char *p = field ? fld_get(r, field, sub) : (const unsigned char *)"";
    size_t n = elen(p);
    if (n >= size)
        n = size - 1;
    memcpy(buf, p, n);
    buf[n] = 0;
    return buf;
}

static rec_t *stored(int db, uint64_t dma)
{
    slot_t *s = db_slot(db, dma);
    return s ? s->rec : NULL;
}

static int has_rel(rec_t *r, int relno, uint64_t dma)
{
    for (int i = 1; i <= rel_count(r, relno); i++)
        if (rel_get(r, relno, i) == dma)
            return 1;
    return 0;
}

/* ---- filing: the builder fills the record, then it is written ---- */

typedef void (*record_builder)(screen_c *pws, MMD_struct *mmd);
typedef struct simple_params { MMD_struct *newmmd, *oldmmd; int32_t altered; } simple_params_t;
typedef struct ship_params { MMD_struct *ship, *orig; MMD_struct **sos; int32_t count; int32_t altered; } ship_params_t;

/* a process's pallet entries as its screen takes them, "quantity:action" (AddPalletToProcess), are filed as
 * quantities in ten-thousandths (Util.RecordMultiplierM); no quantity is the pallet's current quantity */
static void file_pallet_quantities(uint16_t db, rec_t *r)
{
    int qty = fld_no("PROCESS", "FromPalletQty"), pal = rel_no("PROCESS", "FromPallet");
    fixdef_t *cur = fix_def("PALLET", "CurrentQuantity");
    for (int i = 1; r->file == file_no("PROCESS") && i <= fld_count(r, qty); i++) {
        char b[64], *colon = strchr(text(r, qty, i, b, sizeof b), ':');
        if (!colon)
            continue;
        *colon = 0;
        double q = strtod(b, NULL);
        rec_t *pallet = stored(db, rel_get(r, pal, i));
        if (!b[0] && pallet && cur)
            memcpy(&q, fixed_at(pallet, -cur->offset, cur->size), sizeof q);
        snprintf(b, sizeof b, "%.0f", q * 10000);
        fld_put(r, qty, i, (unsigned char *)b);
    }
}

/* 0 filed, 1 the file could not be locked */
EXPORT int32_t file_simple(screen_c *pws, const simple_params_t *p, record_builder bld)
{
    eng_lock();
    rec_t *r = p ? mmd_rec(p->newmmd) : NULL;
    uint16_t db = pws_db(pws);
    uint64_t filelock = r ? (uint64_t)r->file * 8 + 1016 : 0;
    if (!r || !lock_take(db, filelock)) {
        eng_unlock();
        return 1;
    }
    eng_unlock();
    if (bld)
        bld(pws, p->newmmd);   /* managed code: it calls back into the engine */
    eng_lock();
    file_pallet_quantities(db, mmd_rec(p->newmmd));
    uint64_t dma = (p->altered || bld) ? db_write(db, mmd_rec(p->newmmd)) : r->dma;
    lock_release(db, filelock);
    eng_unlock();
    return dma ? 0 : 1;
}

/* 0 filed, 1 a record is locked by another, 2 a record could not be written. The shipment is written and
 * each of its sales orders gets the relation to it. */
EXPORT int32_t file_general(screen_c *pws, const ship_params_t *p, record_builder bld)
{
    eng_lock();
    uint16_t db = pws_db(pws);
    rec_t *ship = p ? mmd_rec(p->ship) : NULL;
    if (!ship) {
        eng_unlock();
        return 2;
    }
    int i, taken = 0;
    for (i = 0; i < p->count; i++) {
        rec_t *so = mmd_rec(p->sos[i]);
        if (so && so->dma && !lock_take(db, so->dma))
            break;
        taken = i + 1;
    }
    if (i < p->count) {
        for (int k = 0; k < taken; k++) {
            rec_t *so = mmd_rec(p->sos[k]);
            if (so && so->dma)
                lock_release(db, so->dma);
        }
        eng_unlock();
        return 1;
    }
    eng_unlock();
    if (bld)
        bld(pws, p->ship);
    eng_lock();
    int result = 0;
    uint64_t shipdma = db_write(db, mmd_rec(p->ship));
    int shiprel = rel_no("SO", "Shipment");
    if (!shipdma)
        result = 2;
    for (i = 0; i < p->count; i++) {
        rec_t *so = mmd_rec(p->sos[i]);
        if (!so)
            continue;
        if (shipdma && shiprel && !has_rel(so, shiprel, shipdma))
            rel_put(so, shiprel, rel_count(so, shiprel) + 1, shipdma);
        if (shipdma && !db_write(db, so))
            result = 2;
        if (so->dma)
            lock_release(db, so->dma);
    }
    eng_unlock();
    return result;
}

/* 0 the order is on the shipment, 1 it is not */
EXPORT int32_t ConfirmShipmentOrderLoaded(screen_c *pws, MMD_struct *ship, uint64_t soDMA)
{
    (void)pws;
    eng_lock();
    rec_t *r = mmd_rec(ship);
    int on = r && has_rel(r, rel_no("SHIPMENT", "So"), soDMA);
    eng_unlock();
    return on ? 0 : 1;
}

EXPORT void PrintShipmentLabelsFromSO(screen_c *pws, uint64_t soDMA, uint64_t shipmentDMA)
{
    eng_lock();
    uint16_t db = pws_db(pws);
    rec_t *so = stored(db, soDMA), *sh = stored(db, shipmentDMA);
    char a[64] = "", b[64] = "";
    if (so)
        text(so, fld_no("SO", "OrderNumber"), 0, a, sizeof a);
    if (sh)
        text(sh, fld_no("SHIPMENT", "Number"), 0, b, sizeof b);
    probe("print: shipment labels of sales order %s on shipment %s", a, b);
    eng_unlock();
}

/* given a sales order rather than a shipment (PrintSalesOrderDeliveryTickets), the order's delivery ticket */
EXPORT void PrintManifestAndDeliveryTickets(screen_c *pws, uint64_t shipmentDMA)
{
    eng_lock();
    uint16_t db = pws_db(pws);
    rec_t *sh = stored(db, shipmentDMA);
    char b[64] = "";
    int n = 0;
    if (sh && sh->file == file_no("SO")) {
        probe("print: delivery ticket of sales order %s", text(sh, fld_no("SO", "OrderNumber"), 0, b, sizeof b));
        eng_unlock();
        return;
    }
    if (sh) {
        text(sh, fld_no("SHIPMENT", "Number"), 0, b, sizeof b);
        n = rel_count(sh, rel_no("SHIPMENT", "So"));
    }
    probe("print: manifest of shipment %s and the delivery tickets of its %d sales orders", b, n);
    eng_unlock();
}

/* ---- pallets ---- */

/* 0 moved, 2 the pallet could not be had */
EXPORT int32_t RelocatePallet(screen_c *pws, uint64_t palletDMA, const unsigned char *placard,
                              const unsigned char *facility, const int32_t *distance)
{
    eng_lock();
    uint16_t db = pws_db(pws);
    rec_t *st = stored(db, palletDMA);
    if (!st || !lock_take(db, palletDMA)) {
        eng_unlock();
        return 2;
    }
    rec_t *r = rec_clone(st);
    if (placard && *placard)
        fld_put(r, fld_no("PALLET", "Location"), 0, placard);
    if (facility)
        fld_put(r, fld_no("PALLET", "Facility"), 0, facility);
    fixdef_t *fx;
    if (distance && (fx = fix_def("PALLET", "Distance"))) {
        uint16_t d = (uint16_t)*distance;
        memcpy(fixed_at(r, -fx->offset, fx->size), &d, 2);
    }
    uint16_t today = sum_date(), now = sum_time();
    if ((fx = fix_def("PALLET", "MoveDate")))
        memcpy(fixed_at(r, -fx->offset, fx->size), &today, 2);
    if ((fx = fix_def("PALLET", "MoveTime")))
        memcpy(fixed_at(r, -fx->offset, fx->size), &now, 2);
    uint64_t dma = db_write(db, r);
    rec_free(r);
    lock_release(db, palletDMA);
    eng_unlock();
    return dma ? 0 : 2;
}

/* ---- units of measure ---- */

/* grams, liters or seeds per unit, by code; group: 1 mass, 2 volume, 3 count, 4 package */
static double unit_size(char u, int *group)
{
    switch (toupper((unsigned char)u)) {
    case 'G': *group = 1; return 1;
    case 'M': *group = 1; return 0.001;
    case 'Z': *group = 1; return 1000;
    case 'O': *group = 1; return 28.349523125;
    case 'U': *group = 1; return 453.59237;
    case 'L': *group = 2; return 1;
    case 'E': *group = 2; return 3.785411784;
    case 'K': case 'A': case 'B': case 'X': *group = 3; return 1;
    case 'S': *group = 3; return 1000;
    case 'C': case 'T': *group = 4; return 1;
    default: *group = 0; return 1;
    }
}

/* a packaging such as "50U" or "80S BAG": so many units of a code in one pack */
static double pack_size(const char *howpak, char *code)
{
    char *end;
    double n = howpak ? strtod(howpak, &end) : 0;
    if (n <= 0)
        return 0;
    while (*end == ' ')
        end++;
    *code = *end;
    return n;
}

/* seeds per pound of a lot (its seed count), else the caller's */
static double lot_seeds_per_lb(rec_t *lot, const int64_t *sc)
{
    char b[64];
    double n = lot ? strtod(text(lot, fld_no("LOT", "SeedCount"), 0, b, sizeof b), NULL) : 0;
    if (n <= 0 && sc && *sc > 0)
        n = (double)*sc;
    return n;
}

/* how many "to" units one "from" unit makes; 0 when it can't be told */
static double unit_factor(char from, char to, rec_t *lot, const int64_t *sc, const char *fromPak, const char *toPak)
{
    int gf, gt;
    double sf = unit_size(from, &gf), st = unit_size(to, &gt);
    char code = 0;
    if (gf == 4) {   /* a pack: so many of the packaging's unit */
        double n = pack_size(fromPak, &code);
        return n > 0 && toupper((unsigned char)code) != toupper((unsigned char)from)
                   ? n * unit_factor(code, to, lot, sc, NULL, toPak) : 0;
    }
    if (gt == 4) {
        double n = pack_size(toPak, &code);
        double f = n > 0 && toupper((unsigned char)code) != toupper((unsigned char)to)
                       ? unit_factor(from, code, lot, sc, fromPak, NULL) : 0;
        return f > 0 ? f / n : 0;
    }
    if (gf == gt)
        return sf / st;
    double per_lb = lot_seeds_per_lb(lot, sc);
    if (gf == 1 && gt == 3 && per_lb > 0)
        return sf / 453.59237 * per_lb / st;
    if (gf == 3 && gt == 1 && per_lb > 0)
        return sf / per_lb * 453.59237 / st;
    return 0;
}

static rec_t *lot_of(MMD_struct *lotMMD, uint64_t lotDMA)
{
    rec_t *r = mmd_rec(lotMMD);
    return r ? r : stored(get_thread_dbcur(), lotDMA);
}

static char lot_uom(rec_t *lot)
{
    char b[16];
    text(lot, fld_no("LOT", "StringUom"), 0, b, sizeof b);
    return b[0] ? b[0] : 'U';
}

/* convert units (and the cost of one unit) from fum to tum; returns the units, 0 when there is no conversion
 * (LotPackagingChecker.Matches takes 0 for "no conversion to the lot's unit") */
EXPORT double to_uomf(double *units, const unsigned char *fum, const unsigned char *tum, double *cost,
                      uint64_t lotDMA, MMD_struct *lotMMD, int64_t *sc, const unsigned char *fromHowPack,
                      const unsigned char *toHowPack, double *pls)
{
    (void)pls;   /* the units are converted whole; PLS does not enter into it */
    eng_lock();
    rec_t *lot = lot_of(lotMMD, lotDMA);
    char f = fum && *fum ? (char)*fum : (lot ? lot_uom(lot) : 'U');
    char t = tum && *tum ? (char)*tum : f;
    double k = unit_factor(f, t, lot, sc, (const char *)fromHowPack, (const char *)toHowPack);
    if (k > 0 && units) {
        *units *= k;
        if (cost)
            *cost /= k;
    }
    double u = units && k > 0 ? *units : 0;
    eng_unlock();
    return u;
}

EXPORT double FromLotUOMf(double *units, const unsigned char *tum, double *cost, uint64_t lotDMA,
                          MMD_struct *lotMMD, const unsigned char *howpak)
{
    eng_lock();
    rec_t *lot = lot_of(lotMMD, lotDMA);
    char from[2] = { lot ? lot_uom(lot) : 'U', 0 };
    char lotpak[64] = "";
    if (lot)
        text(lot, fld_no("LOT", "HowPackaged"), 0, lotpak, sizeof lotpak);
    eng_unlock();
    return to_uomf(units, (unsigned char *)from, tum, cost, lotDMA, lotMMD, NULL, (unsigned char *)lotpak, howpak, NULL);
}

/* what of a lot is committed to sales orders: the lines of the orders it is committed to (its CommittedSo
 * relation) that name the lot, in unit tu */
EXPORT void get_lot_committedf(uint64_t lotDMA, MMD_struct *lotMMD, double *committed, double *expected,
                               const unsigned char *tu, const unsigned char *howpak, unsigned char *howpakArray,
                               double *howpakQty, unsigned char *expHowpakArray, double *expHowpakQty,
                               double *rejected, double *nosale, unsigned char *expLocation)
{
    eng_lock();
    rec_t *lot = lot_of(lotMMD, lotDMA);
    uint16_t db = get_thread_dbcur();
    if (lot && !lotDMA)
        lotDMA = lot->dma;
    double total = 0;
    int commit = rel_no("LOT", "CommittedSo"), solot = rel_no("SO", "Lot");
    int qty = fld_no("SO", "QuantityOrdered"), uom = fld_no("SO", "UnitOfMeasure"), pak = fld_no("SO", "Packaging");
    for (int i = 1; lot && i <= rel_count(lot, commit); i++) {
        rec_t *so = stored(db, rel_get(lot, commit, i));
        for (int line = 1; so && line <= rel_count(so, solot); line++) {
            if (rel_get(so, solot, line) != lotDMA)
                continue;
            char q[64], u[16], p[64];
            double n = strtod(text(so, qty, line, q, sizeof q), NULL);
            text(so, uom, line, u, sizeof u);
            text(so, pak, line, p, sizeof p);
            char from = u[0] ? u[0] : lot_uom(lot), to = tu && *tu ? (char)*tu : lot_uom(lot);
            double k = unit_factor(from, to, lot, NULL, p, (const char *)howpak);
            total += n * (k > 0 ? k : 1);
        }
    }
    if (committed)
        *committed = total;
    if (expected)
        *expected = 0;
    if (howpakQty)
        *howpakQty = 0;
    if (expHowpakQty)
        *expHowpakQty = 0;
    if (rejected)
        *rejected = 0;
    if (nosale)
        *nosale = 0;
    if (howpakArray)
        howpakArray[0] = 0;
    if (expHowpakArray)
        expHowpakArray[0] = 0;
    if (expLocation)
        expLocation[0] = 0;
    eng_unlock();
}

/* a packaging string in its usual form: upper case, single spaces, no space between number and unit */
EXPORT unsigned char *NormalizeHowpak(unsigned char *pakloc, MMD_struct *lotMMD)
{
    (void)lotMMD;
    if (!pakloc)
        return pakloc;
    unsigned char *o = pakloc;
    int space = 0;
    for (unsigned char *i = pakloc; *i; i++) {
        if (isspace(*i)) {
            space = o != pakloc;
            continue;
        }
        if (space && !(isalpha(*i) && o > pakloc && isdigit(o[-1])))
            *o++ = ' ';
        space = 0;
        *o++ = (unsigned char)toupper(*i);
    }
    *o = 0;
    return pakloc;
}

/* ---- sales orders: picking on the handheld screen, the dealer portal ---- */

/* The sales-order screen that SetupInvisiblePickingScreen loads into the current PWS: a line of the order is a
 * subfield (and relation) of each line prompt, prompts 20 to 54 (SalesOrderPrompts.p_WVL to p_LGF, which the
 * PWS's SedSO static begins with). Each line prompt shows a per-line field and/or relation of the SO record;
 * prompt 21's field shows the line's item number. ConfirmPicking files the lines back into the order. */
#define SO_PROMPT_FIRST 20
static const struct { int prompt; const char *field, *rel; } so_prompts[] = {
    { 20, "WhichVarietyLine", NULL }, { 21, NULL, "Inventory" }, { 22, "Description", "Lot" },
    { 23, "QuantityOrdered", NULL }, { 24, "OriginalQuantity", NULL }, { 25, "ItemPickQuantity", NULL },
    { 26, "ItemScannedQuantity", NULL }, { 27, "Packaging", NULL }, { 28, "UnitOfMeasure", NULL },
    { 29, NULL, "Pallet" }, { 30, "ItemShipDate", NULL }, { 31, "LineCode", NULL }, { 32, "ScannedDate", NULL },
    { 33, "ScannedTime", NULL }, { 34, NULL, "LinePc" }, { 35, "Germ", "So" }, { 36, "Purity", "LineFolio" },
    { 37, "TestDate", NULL }, { 38, "Treat", NULL }, { 39, "UnitPrice", NULL }, { 40, "Taxable", NULL },
    { 41, "SeedCount", NULL }, { 42, "Pls", NULL }, { 43, "Quality", NULL }, { 44, "Coat", NULL },
    { 45, "PlsPercent", NULL }, { 46, "Inert", NULL }, { 47, "Crop", NULL }, { 48, "Weed", NULL },
    { 49, "LineDiscount", NULL }, { 50, "SoLineNumber", NULL }, { 51, "UnitCost", NULL }, { 52, "Program", NULL },
    { 53, NULL, "LineGl" },
};
/* SalesOrderPrompts in its order: p_WVL, IN, QO, OQ, PQ, SQ, PA, UM, p_PLN, p_DS, p_LC, p_SCD, p_SCT, p_AG, p_LG, p_LGF */
static const uint16_t so_pmt[16] = { 20, 21, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 53, 54 };
#define SO_PROMPT_IN 21

static void copy_field(rec_t *to, int tf, rec_t *from, int ff)
{
    field_t *f = ff > 0 && (uint32_t)ff <= from->nfields ? &from->fields[ff - 1] : NULL;
    fld_set_raw(to, tf, f && f->data ? f->data : (const unsigned char *)"", f ? f->len : 0);
}

static void copy_rel(rec_t *to, int tr, rec_t *from, int fr)
{
    int n = rel_count(from, fr);
    while (rel_count(to, tr) > n)
        rel_put(to, tr, rel_count(to, tr), 0);
    for (int i = 1; i <= n; i++)
        rel_put(to, tr, i, rel_get(from, fr, i));
}

static uint64_t so_by_number(int db, const char *number);

/* 531: the order is on the screen of the current PWS (and locked), 223: it could not be set up */
EXPORT int32_t SetupInvisiblePickingScreen(MMD_struct *handheld, const unsigned char *orderNumber, uint64_t soDMA,
                                           uint64_t *errors)
{
    eng_lock();
    screen_c *pws = pws_current();
    uint16_t db = get_thread_dbcur();
    rec_t *so = stored(db, soDMA), *h = mmd_rec(handheld);
    char num[64] = "";
    if (so)
        text(so, fld_no("SO", "OrderNumber"), 0, num, sizeof num);
    if (errors)
        *errors = 0;
    int ok = pws && so && orderNumber && strcasecmp(num, (const char *)orderNumber) == 0 && lock_take(db, soDMA);
    if (ok) {
        rec_t *scr = mmd_rec(pws_screen_load(pws));
        for (size_t i = 0; i < sizeof so_prompts / sizeof so_prompts[0]; i++) {
            if (so_prompts[i].field)
                copy_field(scr, so_prompts[i].prompt, so, fld_no("SO", so_prompts[i].field));
            if (so_prompts[i].rel)
                copy_rel(scr, so_prompts[i].prompt, so, rel_no("SO", so_prompts[i].rel));
        }
        int inv = rel_no("SO", "Inventory"), invnum = fld_no("INVENTORY", "Number");
        for (int line = 1; line <= rel_count(so, inv); line++) {
            rec_t *item = stored(db, rel_get(so, inv, line));
            fld_put(scr, SO_PROMPT_IN, line, item ? fld_get(item, invnum, 0) : (const unsigned char *)"?");
        }
        memcpy(pws_sedso(pws), so_pmt, sizeof so_pmt);
        if (h) {   /* the handheld screen: the order it drives */
            fld_put(h, 1, 0, (const unsigned char *)num);
            rel_put(h, 1, 0, soDMA);
        }
    } else if (errors)
        *errors = so ? 0x4 : 0;   /* NotPickable */
    eng_unlock();
    return ok ? 531 : 223;
}

/* the lines on the screen of the current PWS are filed into the order: a line with a lot and no item gets the
 * lot's item, and each line's lot is committed to the order (the lot's CommittedSo). The order is unlocked. */
EXPORT int ConfirmPicking(MMD_struct *handheld, const unsigned char *orderNumber, uint64_t *errors)
{
    (void)handheld;
    eng_lock();
    screen_c *pws = pws_current();
    uint16_t db = get_thread_dbcur();
    rec_t *scr = mmd_rec(pws_screen(pws));
    uint64_t dma = orderNumber ? so_by_number(db, (const char *)orderNumber) : 0;
    uint64_t written = 0;
    if (errors)
        *errors = dma ? 0 : 0x4;   /* NotPickable */
    if (scr && dma) {
        rec_t *so = rec_clone(stored(db, dma));
        for (size_t i = 0; i < sizeof so_prompts / sizeof so_prompts[0]; i++) {
            if (so_prompts[i].field)
                copy_field(so, fld_no("SO", so_prompts[i].field), scr, so_prompts[i].prompt);
            if (so_prompts[i].rel)
                copy_rel(so, rel_no("SO", so_prompts[i].rel), scr, so_prompts[i].prompt);
        }
        int inv = rel_no("SO", "Inventory"), lot = rel_no("SO", "Lot");
        int lotinv = rel_no("LOT", "Inventory"), commit = rel_no("LOT", "CommittedSo");
        for (int line = 1; line <= rel_count(so, lot); line++) {
            rec_t *l = stored(db, rel_get(so, lot, line));
            if (!l)
                continue;
            if (!rel_get(so, inv, line))
                rel_put(so, inv, line, rel_get(l, lotinv, 0));
            if (!has_rel(l, commit, dma)) {
                rec_t *c = rec_clone(l);
                rel_put(c, commit, rel_count(c, commit) + 1, dma);
                db_write(db, c);
                rec_free(c);
            }
        }
        written = db_write(db, so);
        rec_free(so);
        if (written)
            lock_release(db, dma);
        else if (errors)
            *errors = 0x4;
    }
    eng_unlock();
    return written != 0;
}

/* the screen of the current PWS is dropped unfiled and the order unlocked */
EXPORT int DiscardPicking(MMD_struct *handheld, const unsigned char *orderNumber, uint64_t *errors)
{
    (void)handheld;
    eng_lock();
    screen_c *pws = pws_current();
    uint16_t db = get_thread_dbcur();
    uint64_t dma = orderNumber ? so_by_number(db, (const char *)orderNumber) : 0;
    if (dma)
        lock_release(db, dma);
    if (pws && pws_screen(pws))
        pws_screen_unload(pws);
    if (errors)
        *errors = 0;
    eng_unlock();
    return 1;
}

static uint64_t so_by_number(int db, const char *number)
{
    dbfile_t *f = db_file(db, file_no("SO"));
    int num = fld_no("SO", "OrderNumber");
    char b[64];
    for (int k = f ? f->first : -1; k >= 0 && k < g_db[db].nslots; k++) {
        slot_t *s = &g_db[db].slots[k];
        if (s->file == f && s->rec && strcasecmp(text(s->rec, num, 0, b, sizeof b), number) == 0)
            return s->dma;
    }
    return 0;
}

/* The dealer portal's calls take a web sales order: a temporary record laid out as the managed code's
 * WebSalesOrderFields, header values in their fields and an order's lines as the subfields of the line fields; a
 * list holds one order per subfield. Ids are the NAME and INVENTORY numbers. They file it as an SO record. */
enum { W_NUMBER = 1, W_ORDER_DATE, W_CUSTOMER, W_SHIP_TO, W_SHIP_VIA, W_ORDERED_BY, W_SHIP_DATE, W_COMMENTS,
       W_ZIPCODE, W_FINALIZED, W_VOIDED, W_ENDUSER, W_QTY, W_UOM, W_INVENTORY, W_HOWPAK, W_DESCRIPTION, W_PRICE,
       W_SPECIES = 21, W_VARIETY = 22, W_TOTAL = 25, W_STATUS = 31 };

/* the record of a file whose field holds value (no case), 0 if none */
static uint64_t find_rec(int db, const char *file, const char *field, const char *value)
{
    dbfile_t *f = db_file(db, file_no(file));
    int num = fld_no(file, field);
    char b[128];
    for (int k = f ? f->first : -1; value && *value && k >= 0 && k < g_db[db].nslots; k++) {
        slot_t *s = &g_db[db].slots[k];
        if (s->file == f && s->rec && strcasecmp(text(s->rec, num, 0, b, sizeof b), value) == 0)
            return s->dma;
    }
    return 0;
}

static void date_text(uint16_t day, char *b, size_t size)
{
    int y = 1900, m = 1;
    if (!day) {
        b[0] = 0;
        return;
    }
    for (long d = day - 2;; y++) {
        int leap = (y % 4 == 0 && y % 100 != 0) || y % 400 == 0;
        if (d < 365 + leap) {
            static const int mdays[] = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
            for (; d >= mdays[m - 1] + (m == 2 && leap); m++)
                d -= mdays[m - 1] + (m == 2 && leap);
            snprintf(b, size, "%04d-%02d-%02d", y, m, (int)d + 1);
            return;
        }
        d -= 365 + leap;
    }
}

static void put_date(rec_t *so, const char *name, uint16_t day)
{
    fixdef_t *fx = fix_def("SO", name);
    if (fx)
        memcpy(fixed_at(so, -fx->offset, 2), &day, 2);
}

static uint16_t get_date(rec_t *so, const char *name)
{
    fixdef_t *fx = fix_def("SO", name);
    uint16_t day = 0;
    if (fx)
        memcpy(&day, fixed_at(so, -fx->offset, 2), 2);
    return day;
}

static int so_flagged(rec_t *so, const char *flag)
{
    char b[256];
    return strstr(text(so, fld_no("SO", "FlagString"), 0, b, sizeof b), flag) != NULL;
}

/* the id (NAME number) of a record's relation at sub */
static const char *name_id(int db, rec_t *r, int rel, int sub, char *b, size_t size)
{
    rec_t *n = stored(db, rel_get(r, rel, sub));
    return n ? text(n, fld_no("NAME", "IdNumber"), 0, b, size) : (b[0] = 0, b);
}

/* one order into the web record: its header at subfield sub (0: the fields themselves), its lines as subfields
 * when lines is set */
static void web_from_so(int db, rec_t *w, int sub, rec_t *so, int lines)
{
    char b[256], q[64], p[64];
    fld_put(w, W_NUMBER, sub, (unsigned char *)text(so, fld_no("SO", "OrderNumber"), 0, b, sizeof b));
    date_text(get_date(so, "OrderDate"), b, sizeof b);
    fld_put(w, W_ORDER_DATE, sub, (unsigned char *)b);
    fld_put(w, W_CUSTOMER, sub, (unsigned char *)name_id(db, so, rel_no("SO", "Name"), 0, b, sizeof b));
    fld_put(w, W_SHIP_TO, sub, (unsigned char *)name_id(db, so, rel_no("SO", "ShipTo"), 0, b, sizeof b));
    fld_put(w, W_SHIP_VIA, sub, (unsigned char *)text(so, fld_no("SO", "ShipVia"), 0, b, sizeof b));
    fld_put(w, W_ORDERED_BY, sub, (unsigned char *)text(so, fld_no("SO", "OrderedBy"), 1, b, sizeof b));
    date_text(get_date(so, "ShipDate"), b, sizeof b);
    fld_put(w, W_SHIP_DATE, sub, (unsigned char *)b);
    fld_put(w, W_COMMENTS, sub, (unsigned char *)text(so, fld_no("SO", "Comments"), 1, b, sizeof b));
    rec_t *to = stored(db, rel_get(so, rel_no("SO", "ShipTo"), 0));
    if (!to)
        to = stored(db, rel_get(so, rel_no("SO", "Name"), 0));
    fld_put(w, W_ZIPCODE, sub, (unsigned char *)(to ? text(to, fld_no("NAME", "Zip"), 0, b, sizeof b) : ""));
    int fin = so_flagged(so, "FIN"), voi = so_flagged(so, "VOI");
    fld_put(w, W_FINALIZED, sub, (unsigned char *)(fin ? "Y" : "N"));
    fld_put(w, W_VOIDED, sub, (unsigned char *)(voi ? "Y" : "N"));
    fld_put(w, W_STATUS, sub, (unsigned char *)(voi ? "Voided" : fin ? "Finalized" : "Open"));
    int eu = rel_no("SO", "EndUser");
    if (lines)
        for (int i = 1; i <= rel_count(so, eu); i++)
            fld_put(w, W_ENDUSER, i, (unsigned char *)name_id(db, so, eu, i, b, sizeof b));
    else
        fld_put(w, W_ENDUSER, sub, (unsigned char *)name_id(db, so, eu, 1, b, sizeof b));
    int inv = rel_no("SO", "Inventory");
    double total = 0;
    for (int i = 1; i <= rel_count(so, inv); i++) {
        rec_t *item = stored(db, rel_get(so, inv, i));
        double qty = strtod(text(so, fld_no("SO", "QuantityOrdered"), i, q, sizeof q), NULL);
        double price = strtod(text(so, fld_no("SO", "UnitPrice"), i, p, sizeof p), NULL);
        total += qty * price;
        if (!lines)
            continue;
        fld_put(w, W_QTY, i, (unsigned char *)q);
        fld_put(w, W_UOM, i, (unsigned char *)text(so, fld_no("SO", "UnitOfMeasure"), i, b, sizeof b));
        fld_put(w, W_INVENTORY, i, (unsigned char *)(item ? text(item, fld_no("INVENTORY", "Number"), 0, b, sizeof b) : ""));
        fld_put(w, W_HOWPAK, i, (unsigned char *)text(so, fld_no("SO", "Packaging"), i, b, sizeof b));
        fld_put(w, W_DESCRIPTION, i, (unsigned char *)text(so, fld_no("SO", "Description"), i, b, sizeof b));
        fld_put(w, W_PRICE, i, (unsigned char *)p);
        fld_put(w, W_SPECIES, i, (unsigned char *)(item ? text(item, fld_no("INVENTORY", "Specie"), 0, b, sizeof b) : ""));
        fld_put(w, W_VARIETY, i, (unsigned char *)(item ? text(item, fld_no("INVENTORY", "Variety"), 0, b, sizeof b) : ""));
    }
    snprintf(b, sizeof b, "%.2f", total);
    fld_put(w, W_TOTAL, sub, (unsigned char *)b);
}

/* the web record's lines, after the order's first `from` lines (none: they replace its lines); 0 if an item
 * is unknown */
static int so_put_lines(int db, rec_t *so, int from, rec_t *w)
{
    const char *fields[] = { "QuantityOrdered", "UnitOfMeasure", "Packaging", "Description", "UnitPrice" };
    const int wf[] = { W_QTY, W_UOM, W_HOWPAK, W_DESCRIPTION, W_PRICE };
    const char *deflt[] = { NULL, "StringUom", "HowSold", "Variety", NULL };
    int inv = rel_no("SO", "Inventory"), lot = rel_no("SO", "Lot"), n = fld_count(w, W_INVENTORY);
    char b[256], id[64];
    uint64_t items[200];
    for (int i = 1; i <= n && i <= 200; i++)
        if (!(items[i - 1] = find_rec(db, "INVENTORY", "Number", text(w, W_INVENTORY, i, id, sizeof id))))
            return 0;
    for (int r = 0; !from && r < 2; r++)
        while (rel_count(so, r ? lot : inv))
            rel_put(so, r ? lot : inv, rel_count(so, r ? lot : inv), 0);
    for (size_t k = 0; !from && k < sizeof fields / sizeof fields[0]; k++)
        fld_set_raw(so, fld_no("SO", fields[k]), (const unsigned char *)"", 0);
    for (int i = 1; i <= n && i <= 200; i++) {
        rec_t *item = stored(db, items[i - 1]);
        rel_put(so, inv, from + i, items[i - 1]);
        for (size_t k = 0; k < sizeof fields / sizeof fields[0]; k++) {
            text(w, wf[k], i, b, sizeof b);
            if (!b[0] && deflt[k])
                text(item, fld_no("INVENTORY", deflt[k]), 0, b, sizeof b);
            fld_put(so, fld_no("SO", fields[k]), from + i, (unsigned char *)b);
        }
    }
    return 1;
}

/* the web record's header into the order: what it gives; 0 if a name it gives is unknown */
static int so_put_header(int db, rec_t *so, rec_t *w)
{
    char b[256];
    int y, m, d;
    struct { int wf; const char *rel; } names[] = { { W_CUSTOMER, "Name" }, { W_SHIP_TO, "ShipTo" } };
    for (size_t k = 0; k < 2; k++)
        if (text(w, names[k].wf, 0, b, sizeof b)[0]) {
            uint64_t dma = find_rec(db, "NAME", "IdNumber", b);
            if (!dma)
                return 0;
            rel_put(so, rel_no("SO", names[k].rel), 1, dma);
        }
    for (int i = 1, eu = rel_no("SO", "EndUser"); i <= fld_count(w, W_ENDUSER); i++) {
        uint64_t dma = find_rec(db, "NAME", "IdNumber", text(w, W_ENDUSER, i, b, sizeof b));
        if (!dma)
            return 0;
        rel_put(so, eu, i, dma);
    }
    if (text(w, W_SHIP_VIA, 0, b, sizeof b)[0])
        fld_put(so, fld_no("SO", "ShipVia"), 0, (unsigned char *)b);
    if (text(w, W_ORDERED_BY, 0, b, sizeof b)[0])
        fld_put(so, fld_no("SO", "OrderedBy"), 1, (unsigned char *)b);
    if (text(w, W_COMMENTS, 0, b, sizeof b)[0])
        fld_put(so, fld_no("SO", "Comments"), 1, (unsigned char *)b);
    if (sscanf(text(w, W_SHIP_DATE, 0, b, sizeof b), "%d-%d-%d", &y, &m, &d) == 3)
        put_date(so, "ShipDate", day_number(y, m, d));
    return 1;
}

/* a new order of the customer (W_CUSTOMER) with the request's lines; the request then holds the filed order.
 * 0 filed, 1 not (no such customer or item) */
EXPORT int32_t dealer_create_salesorder2(MMD_struct *mmd)
{
    eng_lock();
    rec_t *w = mmd_rec(mmd);
    uint16_t db = get_thread_dbcur();
    int result = 1;
    char b[64];
    if (w && text(w, W_CUSTOMER, 0, b, sizeof b)[0]) {
        rec_t *so = rec_new(db, (uint16_t)file_no("SO"));
        if (so_put_header(db, so, w) && so_put_lines(db, so, 0, w)) {
            unsigned char next[200] = "";
            GetModscreenCounter(db, (const unsigned char *)"so", (const unsigned char *)"no", 0, NULL, next);
            while (find_rec(db, "SO", "OrderNumber", (char *)next))
                incdoc(next);
            fld_put(so, fld_no("SO", "OrderNumber"), 0, next);
            put_date(so, "OrderDate", sum_date());
            uint64_t dma = db_write(db, so);
            if (dma) {
                PutModscreenCounter(db, (const unsigned char *)"so", (const unsigned char *)"no", 0, NULL, incdoc(next));
                rec_clear(w);
                web_from_so(db, w, 0, stored(db, dma), 1);
                result = 0;
            }
        }
        rec_free(so);
    }
    eng_unlock();
    return result;
}

/* the order named by the request's number, a copy to change (NULL if there is none) */
static rec_t *dealer_find(MMD_struct *mmd, rec_t **w, uint16_t *db)
{
    char b[64];
    *w = mmd_rec(mmd);
    *db = get_thread_dbcur();
    rec_t *so = *w ? stored(*db, find_rec(*db, "SO", "OrderNumber", text(*w, W_NUMBER, 0, b, sizeof b))) : NULL;
    return so ? rec_clone(so) : NULL;
}

/* the order named by the request's number is read into it */
EXPORT int dealer_get_salesorder(MMD_struct *mmd)
{
    eng_lock();
    rec_t *w; uint16_t db;
    rec_t *so = dealer_find(mmd, &w, &db);
    if (so) {
        rec_clear(w);
        web_from_so(db, w, 0, so, 1);
        rec_free(so);
    }
    eng_unlock();
    return so != NULL;
}

/* the order's header (what the request gives) and lines (replaced, or added to) are filed; an order that is
 * final or void is not changed */
static int dealer_change(MMD_struct *mmd, int add)
{
    eng_lock();
    rec_t *w; uint16_t db;
    rec_t *so = dealer_find(mmd, &w, &db);
    int ok = so && !so_flagged(so, "FIN") && !so_flagged(so, "VOI") && so_put_header(db, so, w) &&
             so_put_lines(db, so, add ? rel_count(so, rel_no("SO", "Inventory")) : 0, w) && db_write(db, so) != 0;
    rec_free(so);
    eng_unlock();
    return ok;
}

EXPORT int dealer_update_salesorder(MMD_struct *mmd)
{
    return dealer_change(mmd, 0);
}

EXPORT int dealer_add_line_items(MMD_struct *mmd)
{
    return dealer_change(mmd, 1);
}

static int so_mark(int db, uint64_t dma, const char *flag)
{
    rec_t *st = stored(db, dma);
    int fs = fld_no("SO", "FlagString");
    if (!st || !fs)
        return 0;
    rec_t *r = rec_clone(st);
    char b[256], n[300];
    text(r, fs, 0, b, sizeof b);
    if (!strstr(b, flag)) {
        snprintf(n, sizeof n, "%s%s%s", b, b[0] ? "," : "", flag);
        fld_put(r, fs, 0, (unsigned char *)n);
    }
    int ok = db_write(db, r) != 0;
    rec_free(r);
    return ok;
}

/* the order is final (FIN in its flags); with flag, it is also released for shipping (SHP). A void order is not */
EXPORT int dealer_finalize_salesorder(uint64_t orderDMA, int flag)
{
    eng_lock();
    uint16_t db = get_thread_dbcur();
    rec_t *so = stored(db, orderDMA);
    int ok = so && !so_flagged(so, "VOI") && so_mark(db, orderDMA, "FIN") && (!flag || so_mark(db, orderDMA, "SHP"));
    eng_unlock();
    return ok;
}

EXPORT int dealer_void_salesorder(MMD_struct *mmd)
{
    eng_lock();
    rec_t *w; uint16_t db;
    rec_t *so = dealer_find(mmd, &w, &db);
    int ok = so && so_mark(db, so->dma, "VOI");
    rec_free(so);
    eng_unlock();
    return ok;
}

/* the orders (all, or those of the customer named by W_CUSTOMER) into the request: one per subfield */
static int dealer_list(MMD_struct *mmd, int all)
{
    eng_lock();
    rec_t *w = mmd_rec(mmd);
    uint16_t db = get_thread_dbcur();
    char b[64];
    int n = 0;
    uint64_t name = w && !all ? find_rec(db, "NAME", "IdNumber", text(w, W_CUSTOMER, 0, b, sizeof b)) : 0;
    dbfile_t *f = db_file(db, file_no("SO"));
    if (w && (all || name)) {
        rec_clear(w);
        for (int k = f ? f->first : -1; k >= 0 && k < g_db[db].nslots; k++) {
            slot_t *s = &g_db[db].slots[k];
            if (s->file == f && s->rec && (all || rel_get(s->rec, rel_no("SO", "Name"), 0) == name))
                web_from_so(db, w, ++n, s->rec, 0);
        }
    }
    eng_unlock();
    return n > 0;
}

EXPORT int dealer_list_salesorders(MMD_struct *mmd)
{
    return dealer_list(mmd, 0);
}

EXPORT int dealer_list_all(MMD_struct *mmd)
{
    return dealer_list(mmd, 1);
}

/* the end users of the customer named by W_CUSTOMER (its A/R record's EndUser names), as W_ENDUSER's subfields */
EXPORT int dealer_list_endusers(MMD_struct *mmd)
{
    eng_lock();
    rec_t *w = mmd_rec(mmd);
    uint16_t db = get_thread_dbcur();
    char b[64];
    int n = 0;
    rec_t *name = w ? stored(db, find_rec(db, "NAME", "IdNumber", text(w, W_CUSTOMER, 0, b, sizeof b))) : NULL;
    rec_t *ar = name ? stored(db, rel_get(name, rel_no("NAME", "Customer"), 0)) : NULL;
    if (w && ar) {
        rec_clear(w);
        for (int i = 1, eu = rel_no("AR", "EndUser"); i <= rel_count(ar, eu); i++)
            if (name_id(db, ar, eu, i, b, sizeof b)[0])
                fld_put(w, W_ENDUSER, ++n, (unsigned char *)b);
    }
    eng_unlock();
    return n > 0;
}

/* ---- names ---- */

/* the alphabetic sort key of a name: upper case letters, digits and single spaces, without a leading "THE " */
EXPORT char *make_alphaname(const unsigned char *name)
{
    static __thread char out[256];
    size_t n = 0;
    int space = 0;
    for (const unsigned char *p = name; p && *p && n < sizeof out - 1; p++) {
        if (isalnum(*p)) {
            if (space && n)
                out[n++] = ' ';
            space = 0;
            out[n++] = (char)toupper(*p);
        } else if (isspace(*p))
            space = 1;
    }
    out[n] = 0;
    if (strncmp(out, "THE ", 4) == 0)
        memmove(out, out + 4, strlen(out + 4) + 1);
    return out;
}

/* a new end-user (type 0) or ship-to (type 1) NAME of the customer arDMA, from the screen MMD: 1 name,
 * 2 nickname, 3-4 address, 5 city, 6 state, 7 zip, 8 phone. Its id (the number the name id counter holds, which
 * then moves on) goes into field 1, its address into nameDMA; the A/R record lists it last among its end users
 * (EndUser) or ship-tos (ShipTo). */
EXPORT void AddEnduserShipto(MMD_struct *screen, uint16_t type, uint64_t *nameDMA, uint64_t arDMA)
{
    eng_lock();
    uint16_t db = get_thread_dbcur();
    rec_t *s = mmd_rec(screen), *ar = stored(db, arDMA);
    if (nameDMA)
        *nameDMA = 0;
    if (!s || !ar || !lock_take(db, arDMA)) {
        eng_unlock();
        return;
    }
    rec_t *n = rec_new(db, (uint16_t)file_no("NAME"));
    char id[200] = "", b[256];
    GetModscreenCounter(db, (const unsigned char *)"name", (const unsigned char *)"id", 0, NULL, (unsigned char *)id);
    fld_put(n, fld_no("NAME", "IdNumber"), 0, (unsigned char *)id);
    PutModscreenCounter(db, (const unsigned char *)"name", (const unsigned char *)"id", 0, NULL, incdoc((unsigned char *)id));
    fld_put(n, fld_no("NAME", "Name"), 1, fld_get(s, 1, 0));
    fld_put(n, fld_no("NAME", "AlphaName"), 1, (unsigned char *)make_alphaname(fld_get(s, 1, 0)));
    fld_put(n, fld_no("NAME", "Address"), 1, fld_get(s, 3, 0));
    fld_put(n, fld_no("NAME", "Address"), 2, fld_get(s, 4, 0));
    fld_put(n, fld_no("NAME", "City"), 0, fld_get(s, 5, 0));
    fld_put(n, fld_no("NAME", "State"), 0, fld_get(s, 6, 0));
    fld_put(n, fld_no("NAME", "Zip"), 0, fld_get(s, 7, 0));
    fld_put(n, fld_no("NAME", "Telephone"), 1, fld_get(s, 8, 0));
    rel_put(n, rel_no("NAME", "Customer"), 0, arDMA);
    uint64_t dma = db_write(db, n);
    rec_free(n);
    if (dma) {
        rec_t *a = rec_clone(ar);
        int rel = rel_no("AR", type ? "ShipTo" : "EndUser");
        rel_put(a, rel, rel_count(a, rel) + 1, dma);
        db_write(db, a);
        rec_free(a);
        fld_put(s, 1, 0, (unsigned char *)text(stored(db, dma), fld_no("NAME", "IdNumber"), 0, b, sizeof b));
        if (nameDMA)
            *nameDMA = dma;
    }
    lock_release(db, arDMA);
    eng_unlock();
}

static void put_name_row(rec_t *out, int row, rec_t *name)
{
    fld_put(out, 1, row, fld_get(name, fld_no("NAME", "IdNumber"), 0));
    fld_put(out, 2, row, fld_get(name, fld_no("NAME", "Name"), 1));
    fld_put(out, 3, row, fld_get(name, fld_no("NAME", "Address"), 1));
    fld_put(out, 4, row, fld_get(name, fld_no("NAME", "City"), 0));
    fld_put(out, 5, row, fld_get(name, fld_no("NAME", "State"), 0));
    fld_put(out, 6, row, fld_get(name, fld_no("NAME", "Zip"), 0));
}

/* NAME records like the one asked for (subfield 1 of: 1 name, 2 city, 3 state, 4 zip; empty ones match all),
 * as rows of fields 1 id, 2 name, 3 address, 4 city, 5 state, 6 zip */
EXPORT void LookupEnduserShipto(MMD_struct *screen)
{
    eng_lock();
    uint16_t db = get_thread_dbcur();
    rec_t *s = mmd_rec(screen);
    if (!s) {
        eng_unlock();
        return;
    }
    char want[4][128], have[128];
    for (int i = 0; i < 4; i++)
        text(s, i + 1, 1, want[i], sizeof want[i]);
    const char *fields[4] = { "Name", "City", "State", "Zip" };
    rec_clear(s);
    dbfile_t *f = db_file(db, file_no("NAME"));
    int rows = 0;
    for (int k = f ? f->first : -1; k >= 0 && k < g_db[db].nslots; k++) {
        slot_t *sl = &g_db[db].slots[k];
        if (sl->file != f || !sl->rec)
            continue;
        int match = 1;
        for (int i = 0; i < 4 && match; i++)
            match = !want[i][0] ||
                    strcasecmp(text(sl->rec, fld_no("NAME", fields[i]), i == 0 ? 1 : 0, have, sizeof have), want[i]) == 0;
        if (match)
            put_name_row(s, ++rows, sl->rec);
    }
    eng_unlock();
}
