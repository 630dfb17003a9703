/*
 * Stand-in for the recorder SDK library taldarenDisp (DllImport "taldarenDisp.dll", loaded as
 * libtaldarenDisp.so). It emulates the recorders listed in the text file named by the environment
 * variable TALDAREN_RECORDERS (format: see stubs/native/recorders.txt). Only the calls NetDvr makes.
 *
 * Handles come from taldarenDispNwInit (1, 2, ...). Results >= 0 mean success; -1 is a bad handle,
 * a handle not connected to an online recorder, or a bad argument. Audio/talk start and stop give 1.
 * NetLogin: 0 ok, -2 no recorder at that address and port, -3 recorder offline, -4 wrong password.
 * NwSetNetInst(logged, other) binds other to the same recorder (channels, playback, backups).
 * Event callback fn(para, type, data) with data -> {handle, 0, 0, 0}: type 1 = link lost (the file
 * marks the recorder offline or drops it), 2 = link back. Calls on its handles fail while offline.
 * Times are seconds since 1970-01-01 00:00 local time; channel masks have bit n-1 for channel n.
 * Paths may use '\'; it is read as '/'.
 *
 * File list, ten records a batch, recType <= 0 and chanInfo 0 or -1 match all:
 *  version > 5999: Find(t) lists the records ending after t, oldest first; Next = later batch.
 *  version <= 5999: Find(t) lists the records starting at or before t, newest first; Prev = older.
 *  Find returns the first batch's count, Next/Prev the new batch's count, or 0 at either end (the
 *  cursor stays). GetResultExt fills the current batch; poStartNo = number of its first record.
 * Logs, newest first, op/func type <= 0 match all: LogFind gives the first page, LogPrev the next
 *  older page, LogNext the newer one; 0 once past either end (one empty step, then back).
 * Playback, local recording and backups run on the clock. PlayCtl: 1 normal, 2 pause, 3..5 = x1/8,
 *  x1/4, x1/2, 6..9 = x2, x4, x8, x32. SetPlayMode 2 loops a file. Played time is seconds into it.
 * Record and backups write a small text media file: a header line "STANDIN-MEDIA start=T
 *  channels=MASK" and one line per second. Backups read at backup_speed media seconds per second;
 *  GetReadDataTime gives the time read so far, 0xFFFFFFFF once the file is complete (also when the
 *  handle has no backup); GetDataTransBps gives bits per second; a progress callback gets (para,
 *  bytes written, time read), time -1 at the end. Capture writes a grey 64x48 BMP.
 * PTZ moves step one axis of the channel's position by the handle's step; PtzStop ends the move;
 *  SetPos(n) stores the position as preset n (0..255), GetPos(n) goes there (-1 if unset); auto
 *  cruise shows in status byte 1 (0x40). Get/SetViPara: types 0..7, values 0..255, default 50.
 * A background thread (started by the first NwInit) writes that data, re-reads the file when it
 * changes (also at each login) and fires the events.
 */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <pthread.h>
#include <unistd.h>
#include <iconv.h>
#include <sys/stat.h>

#define MAXDVR 16
#define MAXCH 32
#define NPRESET 256
#define BATCH 10
#define LINE 21 /* bytes per media second */

typedef void (*EventFn)(int para, int type, int *data);
typedef int (*ProgFn)(short para, int readLen, int time);

typedef struct { int id, start, len, mask, type, size; } Rec;
typedef struct { int time, op, func, seq; } LogE;
typedef struct { int at[5], moving, cruise, preset[NPRESET][5]; unsigned char set[NPRESET]; } Ptz;

typedef struct {
    int used, seen, down, offline, port, version, speed, nch, nrec, nlog;
    char addr[64], pwd[64], name[MAXCH][64];
    unsigned char status[2];
    Rec *rec;
    LogE *log;
    int vi[MAXCH][8];
    Ptz ptz[MAXCH];
} Dvr;

enum { P_NONE, P_LIVE, P_REMOTE, P_LOCAL };

typedef struct {
    int dvr, logged, cbPara, timeout, retries, step;
    EventFn cb;
    void *wnd;
    int play, chan, stream, speed, mode, start, dur, audio, talk; /* playback */
    double pos0, t0;
    FILE *recf; double recT0; int recN;                           /* local recording */
    Rec *q; int nq, cur, back;                                    /* file list */
    LogE *lq; int nlq, lpos;                                      /* log pages */
    FILE *bkf; int bkStart, bkLen, bkN, bkMask, bkDone, bkPara; /* backup */
    double bkT0, bkSpeed, bkRate; ProgFn bkFn;
} Inst;

typedef struct { EventFn fn; ProgFn pf; int para, a, b; } Call;

static Dvr dvrs[MAXDVR];
static Inst **hs;
static int nh, cap;
static pthread_mutex_t mu = PTHREAD_MUTEX_INITIALIZER;
static pthread_once_t once = PTHREAD_ONCE_INIT;
static Call calls[256];
static int ncalls;

static const double speeds[10] = { 0, 1, 0, 0.125, 0.25, 0.5, 2, 4, 8, 32 };

#define ENTER(h) pthread_mutex_lock(&mu); Inst *I = get(h); int r = -1; if (!I) goto out
#define NEED_DVR Dvr *D = dvr_of(I); if (!D) goto out
#define LEAVE out: pthread_mutex_unlock(&mu); return r

static double mono(void) { struct timespec t; clock_gettime(CLOCK_MONOTONIC, &t); return t.tv_sec + t.tv_nsec / 1e9; }
static int local_now(void) { time_t t = time(NULL); struct tm tm; localtime_r(&t, &tm); return (int)(t + tm.tm_gmtoff); }
static Inst *get(int h) { return h > 0 && h <= nh ? hs[h - 1] : NULL; }
static Dvr *dvr_of(Inst *i) { return i->dvr >= 0 && !dvrs[i->dvr].down ? &dvrs[i->dvr] : NULL; }
static int chan_ok(Dvr *d, int ch) { return ch >= 1 && ch <= d->nch; }

static char *fixpath(const char *p)
{
    char *s = strdup(p ? p : ""), *c;
    for (c = s; *c; c++) if (*c == '\\') *c = '/';
    return s;
}

static FILE *create(const char *path)
{
    char *p = fixpath(path);
    FILE *f = *p ? fopen(p, "wb") : NULL;
    free(p);
    return f;
}

static void queue(EventFn fn, ProgFn pf, int para, int a, int b)
{
    if (ncalls < 256) calls[ncalls++] = (Call){ fn, pf, para, a, b };
}

/* Runs the queued callbacks; called without the lock, as they may call back in. */
static void fire(void)
{
    Call c[256];
    int n, k;
    pthread_mutex_lock(&mu);
    n = ncalls; memcpy(c, calls, n * sizeof *c); ncalls = 0;
    pthread_mutex_unlock(&mu);
    for (k = 0; k < n; k++) {
        int data[4] = { c[k].b, 0, 0, 0 };
        if (c[k].fn) c[k].fn(c[k].para, c[k].a, data);
        else c[k].pf((short)c[k].para, c[k].a, c[k].b);
    }
}

/* ---- the recorders file ---- */

static int parse_time(const char *s, int base, int *out)
{
    int y, mo, d, hh, mm, ss = 0, sign;
    long v = 0, n;
    char *e;
    if (sscanf(s, "%d-%d-%dT%d:%d:%d", &y, &mo, &d, &hh, &mm, &ss) >= 5) {
        struct tm tm = { .tm_year = y - 1900, .tm_mon = mo - 1, .tm_mday = d, .tm_hour = hh, .tm_min = mm, .tm_sec = ss };
        *out = (int)timegm(&tm);
        return 1;
    }
    if (*s != '-' && *s != '+') return 0;
    sign = *s++ == '-' ? -1 : 1;
    while (*s) {
        n = strtol(s, &e, 10);
        if (e == s) return 0;
        switch (*e) {
        case 's': break;
        case 'm': n *= 60; break;
        case 'h': n *= 3600; break;
        case 'd': n *= 86400; break;
        default: return 0;
        }
        v += n; s = e + 1;
    }
    *out = base + sign * (int)v;
    return 1;
}

static void to_gb2312(const char *in, char *out, size_t outsz)
{
    iconv_t cd = iconv_open("GB2312", "UTF-8");
    char *ip = (char *)in, *op = out;
    size_t il = strlen(in), ol = outsz - 1;
    if (cd == (iconv_t)-1 || iconv(cd, &ip, &il, &op, &ol) == (size_t)-1) {
        il = strlen(in) < outsz ? strlen(in) : outsz - 1;
        memcpy(out, in, il);
        op = out + il;
    }
    *op = 0;
    if (cd != (iconv_t)-1) iconv_close(cd);
}

static Dvr *find_dvr(const char *addr, int port, int add)
{
    int k;
    for (k = 0; k < MAXDVR; k++)
        if (dvrs[k].used && dvrs[k].port == port && !strcmp(dvrs[k].addr, addr)) return &dvrs[k];
    if (!add) return NULL;
    for (k = 0; k < MAXDVR; k++)
        if (!dvrs[k].used) {
            Dvr *d = &dvrs[k];
            int c, t;
            memset(d, 0, sizeof *d);
            d->used = 1; d->port = port;
            snprintf(d->addr, sizeof d->addr, "%s", addr);
            for (c = 0; c < MAXCH; c++) for (t = 0; t < 8; t++) d->vi[c][t] = 50;
            return d;
        }
    return NULL;
}

/* Re-reads the file when it changed; queues link events for recorders going down or up. */
static void reload(void)
{
    static struct timespec mt;
    static off_t size = -1;
    static int warned;
    const char *path = getenv("TALDAREN_RECORDERS");
    struct stat st;
    char line[1024];
    int base = local_now(), ln = 0, k, h;
    Dvr *D = NULL;
    FILE *f;

    if (!path || stat(path, &st) || !(f = fopen(path, "r"))) {
        if (!warned) fprintf(stderr, "taldarenDisp stand-in: no recorders file (TALDAREN_RECORDERS=%s)\n", path ? path : "");
        warned = 1;
        return;
    }
    if (st.st_mtim.tv_sec == mt.tv_sec && st.st_mtim.tv_nsec == mt.tv_nsec && st.st_size == size) { fclose(f); return; }
    mt = st.st_mtim; size = st.st_size; warned = 0;
    for (k = 0; k < MAXDVR; k++) dvrs[k].seen = 0;
    while (fgets(line, sizeof line, f)) {
        char key[32], a[64], b[64], *rest, *c;
        int n = 0, ok = 1, i1, i2, i3, i4, t;
        ln++;
        if ((c = strchr(line, '#'))) *c = 0;
        for (c = line + strlen(line); c > line && (unsigned char)c[-1] <= ' '; ) *--c = 0;
        if (sscanf(line, " %31s %n", key, &n) < 1) continue;
        rest = line + n;
        if (!strcmp(key, "recorder")) {
            b[0] = 0;
            if ((ok = sscanf(rest, "%63s %d %63s", a, &i1, b) >= 2 && (D = find_dvr(a, i1, 1)))) {
                free(D->rec); free(D->log);
                D->rec = NULL; D->log = NULL;
                D->nrec = D->nlog = D->nch = D->offline = 0;
                D->status[0] = D->status[1] = 0;
                D->version = 6100; D->speed = 120; D->seen = 1;
                snprintf(D->pwd, sizeof D->pwd, "%s", b);
            }
        } else if (!D) {
            ok = 0;
        } else if (!strcmp(key, "version") && sscanf(rest, "%i", &i1) == 1) {
            D->version = i1;
        } else if (!strcmp(key, "status") && (n = sscanf(rest, "%i %i", &i1, &i2)) >= 1) {
            D->status[0] = i1;
            D->status[1] = n == 2 ? i2 : 0;
        } else if (!strcmp(key, "backup_speed") && sscanf(rest, "%i", &i1) == 1 && i1 > 0) {
            D->speed = i1;
        } else if (!strcmp(key, "offline") && !*rest) {
            D->offline = 1;
        } else if (!strcmp(key, "channel") && *rest) {
            if (D->nch < MAXCH) to_gb2312(rest, D->name[D->nch++], sizeof D->name[0]);
        } else if (!strcmp(key, "rec") && sscanf(rest, "%63s %i %i %i %i", a, &i1, &i2, &i3, &i4) == 5
                   && parse_time(a, base, &t) && i1 > 0) {
            D->rec = realloc(D->rec, (D->nrec + 1) * sizeof *D->rec);
            D->rec[D->nrec] = (Rec){ D->nrec + 1, t, i1, i2, i3, i4 };
            D->nrec++;
        } else if (!strcmp(key, "log") && sscanf(rest, "%63s %i %i", a, &i1, &i2) == 3 && parse_time(a, base, &t)) {
            D->log = realloc(D->log, (D->nlog + 1) * sizeof *D->log);
            D->log[D->nlog] = (LogE){ t, i1, i2, D->nlog };
            D->nlog++;
        } else {
            ok = 0;
        }
        if (!ok) fprintf(stderr, "taldarenDisp stand-in: %s:%d: bad line\n", path, ln);
    }
    fclose(f);
    for (k = 0; k < MAXDVR; k++) {
        Dvr *d = &dvrs[k];
        int down = !d->seen || d->offline;
        if (!d->used || down == d->down) continue;
        d->down = down;
        for (h = 1; h <= nh; h++)
            if (hs[h - 1] && hs[h - 1]->dvr == k && hs[h - 1]->logged && hs[h - 1]->cb)
                queue(hs[h - 1]->cb, NULL, hs[h - 1]->cbPara, down ? 1 : 2, h);
    }
}

static void sync_file(void)
{
    pthread_mutex_lock(&mu);
    reload();
    pthread_mutex_unlock(&mu);
    fire();
}

/* ---- per-handle work on the clock ---- */

static double play_pos(Inst *i)
{
    double p = i->pos0 + (mono() - i->t0) * speeds[i->speed];
    if (i->mode == 2 && i->dur > 0) p -= (double)(long)(p / i->dur) * i->dur;
    return p < 0 ? 0 : p > i->dur ? i->dur : p;
}

static void set_pos(Inst *i, double p)
{
    i->pos0 = p < 0 ? 0 : p > i->dur ? i->dur : p;
    i->t0 = mono();
}

static void rec_catch(Inst *i)
{
    int n = (int)(mono() - i->recT0);
    for (; i->recN < n; i->recN++) fprintf(i->recf, "%011d %08x\n", local_now() - n + i->recN, i->chan ? 1u << (i->chan - 1) : 0);
    fflush(i->recf);
}

static void rec_stop(Inst *i)
{
    if (!i->recf) return;
    rec_catch(i);
    fclose(i->recf);
    i->recf = NULL;
}

static void bk_catch(Inst *i)
{
    double p = (mono() - i->bkT0) * i->bkSpeed;
    int n = p >= i->bkLen ? i->bkLen : (int)p;
    if (!i->bkf) return;
    for (; i->bkN < n; i->bkN++) fprintf(i->bkf, "%011d %08x\n", i->bkStart + i->bkN, (unsigned)i->bkMask);
    fflush(i->bkf);
    if (i->bkN < i->bkLen) return;
    fclose(i->bkf);
    i->bkf = NULL; i->bkDone = 1;
    if (i->bkFn) queue(NULL, i->bkFn, i->bkPara, i->bkN * LINE, -1);
}

static void stop_play(Inst *i)
{
    rec_stop(i);
    i->play = P_NONE; i->audio = i->talk = 0;
}

static void *deliver(void *arg) { (void)arg; fire(); return NULL; }

/* Callbacks from here run on a short-lived thread: a thread that entered managed code once would
   keep the runtime from shutting down. */
static void *ticker(void *arg)
{
    int k = 0, h, pending;
    pthread_t t;
    (void)arg;
    for (;;) {
        usleep(200000);
        pthread_mutex_lock(&mu);
        if (++k % 5 == 0) reload();
        for (h = 1; h <= nh; h++) {
            Inst *i = hs[h - 1];
            if (!i) continue;
            if (i->recf) rec_catch(i);
            if (i->bkf) bk_catch(i);
            if (i->bkf && i->bkFn) queue(NULL, i->bkFn, i->bkPara, i->bkN * LINE, i->bkStart + i->bkN);
        }
        pending = ncalls > 0;
        pthread_mutex_unlock(&mu);
        if (pending && !pthread_create(&t, NULL, deliver, NULL)) pthread_join(t, NULL);
    }
    return NULL;
}

static void start_ticker(void)
{
    pthread_t t;
    pthread_create(&t, NULL, ticker, NULL);
    pthread_detach(t);
}

/* ---- instances and login ---- */

int taldarenDispNwInit(void)
{
    Inst *i = calloc(1, sizeof *i);
    int r;
    pthread_once(&once, start_ticker);
    pthread_mutex_lock(&mu);
    if (nh == cap) hs = realloc(hs, (cap = cap ? cap * 2 : 64) * sizeof *hs);
    i->dvr = -1; i->step = 1;
    hs[nh++] = i;
    r = nh;
    pthread_mutex_unlock(&mu);
    return r;
}

int taldarenDispDeInit(int h)
{
    ENTER(h);
    stop_play(I);
    if (I->bkf) fclose(I->bkf);
    free(I->q); free(I->lq); free(I);
    hs[h - 1] = NULL;
    r = 0;
    LEAVE;
}

int taldarenDispNetLogin(int h, const char *ip, int port, const char *password)
{
    Dvr *d;
    sync_file();
    {
        ENTER(h);
        d = find_dvr(ip ? ip : "", port, 0);
        if (!d || !d->seen) r = -2;
        else if (d->down) r = -3;
        else if (strcmp(d->pwd, password ? password : "")) r = -4;
        else { stop_play(I); I->dvr = d - dvrs; I->logged = 1; r = 0; }
        LEAVE;
    }
}

int taldarenDispNetLogout(int h)
{
    ENTER(h);
    stop_play(I);
    I->dvr = -1; I->logged = 0; I->cb = NULL;
    r = 0;
    LEAVE;
}

int taldarenDispNwSetNetInst(int h, int other)
{
    ENTER(h);
    NEED_DVR;
    Inst *o = get(other);
    if (!o) goto out;
    o->dvr = D - dvrs; o->logged = 0;
    r = 0;
    LEAVE;
}

int taldarenDispIsLogin(int h) { ENTER(h); r = dvr_of(I) != NULL; LEAVE; }
int taldarenDispSetNetTimeOut(int h, int t) { ENTER(h); if (t >= 0) I->timeout = t, r = 0; LEAVE; }
int taldarenDispSetNetRetryTimes(int h, int n) { ENTER(h); if (n >= 0) I->retries = n, r = 0; LEAVE; }
int taldarenDispSetEventCallBack(int h, EventFn fn, int para) { ENTER(h); I->cb = fn; I->cbPara = para; r = 0; LEAVE; }

/* ---- recorder info ---- */

int taldarenDispGetDvrInfo(int h, unsigned char *buf, int size)
{
    ENTER(h);
    NEED_DVR;
    if (!buf || size < 5) goto out;
    memset(buf, 0, size);
    buf[0] = D->version; buf[1] = D->version >> 8; buf[2] = D->version >> 16; buf[3] = D->version >> 24;
    buf[4] = D->nch;
    r = 0;
    LEAVE;
}

int taldarenDispGetChanNames(int h, unsigned char *buf)
{
    int k, p = 1, n;
    ENTER(h);
    NEED_DVR;
    memset(buf, 0, 529);
    buf[0] = D->nch;
    for (k = 0; k < D->nch && p + (n = strlen(D->name[k])) + 1 <= 529; k++, p += n + 1) memcpy(buf + p, D->name[k], n);
    r = 0;
    LEAVE;
}

int taldarenDispSetChanNames(int h, const unsigned char *buf)
{
    int k, p = 1;
    ENTER(h);
    NEED_DVR;
    for (k = 0; k < buf[0] && k < D->nch && p < 529; k++) {
        int n = strnlen((const char *)buf + p, 529 - p);
        snprintf(D->name[k], sizeof D->name[k], "%.*s", n, buf + p);
        p += n + 1;
    }
    r = 0;
    LEAVE;
}

int taldarenDispGetDvrStatus(int h, unsigned char *buf, int size)
{
    int k, cruise = 0;
    ENTER(h);
    NEED_DVR;
    if (!buf || size < 2) goto out;
    for (k = 0; k < D->nch; k++) cruise |= D->ptz[k].cruise;
    memset(buf, 0, size);
    buf[0] = D->status[0];
    buf[1] = D->status[1] | (cruise ? 0x40 : 0);
    r = 0;
    LEAVE;
}

int taldarenDispPaTimeGet(int h, int *date, int *tim)
{
    time_t t = local_now();
    struct tm tm;
    ENTER(h);
    NEED_DVR;
    gmtime_r(&t, &tm);
    *date = (tm.tm_year + 1900) << 16 | (tm.tm_mon + 1) << 8 | tm.tm_mday;
    *tim = tm.tm_hour << 16 | tm.tm_min << 8 | tm.tm_sec;
    r = 0;
    LEAVE;
}

/* ---- live view and playback ---- */

static void start_play(Inst *i, int kind, void *wnd, int chan, int start, int dur)
{
    stop_play(i);
    i->play = kind; i->wnd = wnd; i->chan = chan; i->start = start; i->dur = dur;
    i->speed = 1; i->mode = 0; set_pos(i, 0);
}

static Rec *rec_by_id(Dvr *d, int id) { return id >= 1 && id <= d->nrec ? &d->rec[id - 1] : NULL; }

int taldarenDispNwRealPlay(int h, void *wnd, int chan, int stream)
{
    ENTER(h);
    NEED_DVR;
    if (!chan_ok(D, chan) || stream < 0) goto out;
    start_play(I, P_LIVE, wnd, chan, 0, 0);
    I->stream = stream;
    r = 0;
    LEAVE;
}

int taldarenDispNwNetFilePlayExt(int h, void *wnd, int recId, int chan, int recType)
{
    Rec *c;
    ENTER(h);
    NEED_DVR;
    (void)recType;
    if (!(c = rec_by_id(D, recId)) || !chan_ok(D, chan) || !(c->mask >> (chan - 1) & 1)) goto out;
    start_play(I, P_REMOTE, wnd, chan, c->start, c->len);
    r = 0;
    LEAVE;
}

int taldarenDispNwNetFilePlayByTime(int h, void *wnd, int start, int end, int chan)
{
    int k;
    ENTER(h);
    NEED_DVR;
    if (end <= start || !chan_ok(D, chan)) goto out;
    for (k = 0; k < D->nrec; k++) {
        Rec *c = &D->rec[k];
        if (c->mask >> (chan - 1) & 1 && c->start < end && c->start + c->len > start) break;
    }
    if (k == D->nrec) goto out;
    start_play(I, P_REMOTE, wnd, chan, start, end - start);
    r = 0;
    LEAVE;
}

int taldarenDispNwFilePlay(int h, void *wnd, const char *path)
{
    char *p = fixpath(path), head[80];
    int start = 0, dur = 60;
    FILE *f = fopen(p, "rb");
    struct stat st;
    free(p);
    if (f && fgets(head, sizeof head, f) && sscanf(head, "STANDIN-MEDIA start=%d", &start) == 1 && !fstat(fileno(f), &st))
        dur = (int)((st.st_size - strlen(head)) / LINE);
    if (f) fclose(f);
    {
        ENTER(h);
        if (f) start_play(I, P_LOCAL, wnd, 0, start, dur), r = 0;
        LEAVE;
    }
}

int taldarenDispNwSetWndVideo(int h, void *wnd) { ENTER(h); I->wnd = wnd; r = 0; LEAVE; }
int taldarenDispPlayPanit(int h) { ENTER(h); r = 0; LEAVE; }
int taldarenDispIsPlay(int h) { ENTER(h); r = I->play != P_NONE; LEAVE; }
int taldarenDispPlayStop(int h) { ENTER(h); stop_play(I); r = 0; LEAVE; }

#define FILE_PLAY (I->play == P_REMOTE || I->play == P_LOCAL)

int taldarenDispGetPlayedTime(int h) { ENTER(h); if (FILE_PLAY) r = (int)play_pos(I); else if (I->play) r = 0; LEAVE; }
int taldarenDispFilePlayGetProg(int h) { ENTER(h); if (FILE_PLAY) r = I->dur > 0 ? (int)(play_pos(I) * 100 / I->dur) : 100; LEAVE; }
int taldarenDispFilePlaySetProg(int h, int prog) { ENTER(h); if (FILE_PLAY && prog >= 0 && prog <= 100) set_pos(I, (double)I->dur * prog / 100), r = 0; LEAVE; }
int taldarenDispSeekByTime(int h, int t) { ENTER(h); if (FILE_PLAY) set_pos(I, t - I->start), r = 0; LEAVE; }
int taldarenDispSetPlayMode(int h, int mode) { ENTER(h); if (FILE_PLAY && mode >= 0 && mode <= 2) set_pos(I, play_pos(I)), I->mode = mode, r = 0; LEAVE; }
int taldarenDispPlayCtl(int h, int op) { ENTER(h); if (FILE_PLAY && op >= 1 && op <= 9) set_pos(I, play_pos(I)), I->speed = op, r = 0; LEAVE; }

int taldarenDispRecord(int h, const char *path)
{
    ENTER(h);
    if (!I->play || I->recf || !(I->recf = create(path))) goto out;
    fprintf(I->recf, "STANDIN-MEDIA start=%d channels=%x\n", local_now(), I->chan ? 1u << (I->chan - 1) : 0);
    I->recT0 = mono(); I->recN = 0;
    r = 0;
    LEAVE;
}

int taldarenDispRecordStop(int h) { ENTER(h); rec_stop(I); r = 0; LEAVE; }
int taldarenDispIsRecord(int h) { ENTER(h); r = I->recf != NULL; LEAVE; }

int taldarenDispCapture(int h, const char *path)
{
    unsigned char hd[54] = { 'B', 'M' }, row[64 * 3];
    int k, v[] = { 2, 54 + sizeof row * 48, 10, 54, 14, 40, 18, 64, 22, 48, 34, sizeof row * 48 };
    FILE *f;
    ENTER(h);
    if (!I->play || !(f = create(path))) goto out;
    for (k = 0; k < 12; k += 2) { hd[v[k]] = v[k + 1]; hd[v[k] + 1] = v[k + 1] >> 8; hd[v[k] + 2] = v[k + 1] >> 16; }
    hd[26] = 1; hd[28] = 24;
    memset(row, 0x80, sizeof row);
    fwrite(hd, 1, 54, f);
    for (k = 0; k < 48; k++) fwrite(row, 1, sizeof row, f);
    fclose(f);
    r = 0;
    LEAVE;
}

int taldarenDispGetViPara(int h, int chan, int type, int *value)
{
    ENTER(h);
    NEED_DVR;
    if (chan_ok(D, chan) && type >= 0 && type < 8) *value = D->vi[chan - 1][type], r = 0;
    LEAVE;
}

int taldarenDispSetViPara(int h, int chan, int type, int value)
{
    ENTER(h);
    NEED_DVR;
    if (chan_ok(D, chan) && type >= 0 && type < 8 && value >= 0 && value <= 255) D->vi[chan - 1][type] = value, r = 0;
    LEAVE;
}

/* ---- audio and talk ---- */

int taldarenDispGetAudioStat(int h) { ENTER(h); r = I->audio; LEAVE; }
int taldarenDispAudioStart(int h) { ENTER(h); if (I->play) I->audio = r = 1; LEAVE; }
int taldarenDispAudioStop(int h) { ENTER(h); I->audio = 0; r = 1; LEAVE; }
int taldarenDispGetTalkStat(int h) { ENTER(h); r = I->talk; LEAVE; }
int taldarenDispTalkStart(int h) { ENTER(h); if (dvr_of(I)) I->talk = r = 1; LEAVE; }
int taldarenDispTalkStop(int h) { ENTER(h); I->talk = 0; r = 1; LEAVE; }

/* ---- PTZ: axes pan, tilt, zoom, focus, iris; each move steps one axis ---- */

static int ptz(int h, int chan, int act)
{
    ENTER(h);
    NEED_DVR;
    if (!chan_ok(D, chan)) goto out;
    Ptz *p = &D->ptz[chan - 1];
    if (act > 0) { p->at[(act - 1) / 2] += ((act - 1) % 2 ? -1 : 1) * (I->step > 0 ? I->step : 1); p->moving = act; }
    else if (act == 0) p->moving = 0;
    else p->cruise = act == -1;
    r = 0;
    LEAVE;
}

int taldarenDispPtzUp(int h, int c) { return ptz(h, c, 2); }
int taldarenDispPtzDown(int h, int c) { return ptz(h, c, 1); }
int taldarenDispPtzLeft(int h, int c) { return ptz(h, c, 4); }
int taldarenDispPtzRight(int h, int c) { return ptz(h, c, 3); }
int taldarenDispPtzZoomIn(int h, int c) { return ptz(h, c, 5); }
int taldarenDispPtzZoomOut(int h, int c) { return ptz(h, c, 6); }
int taldarenDispPtzFar(int h, int c) { return ptz(h, c, 7); }
int taldarenDispPtzNear(int h, int c) { return ptz(h, c, 8); }
int taldarenDispPtzIrisInc(int h, int c) { return ptz(h, c, 9); }
int taldarenDispPtzIrisDec(int h, int c) { return ptz(h, c, 10); }
int taldarenDispPtzStop(int h, int c) { return ptz(h, c, 0); }
int taldarenDispPtzAutoOn(int h, int c) { return ptz(h, c, -1); }
int taldarenDispPtzAutoOff(int h, int c) { return ptz(h, c, -2); }
int taldarenDispPtzStepSet(int h, int step) { ENTER(h); if (step >= 0) I->step = step, r = 0; LEAVE; }

int taldarenDispPtzSetPos(int h, int chan, int pos)
{
    ENTER(h);
    NEED_DVR;
    if (!chan_ok(D, chan) || pos < 0 || pos >= NPRESET) goto out;
    Ptz *p = &D->ptz[chan - 1];
    memcpy(p->preset[pos], p->at, sizeof p->at);
    p->set[pos] = 1;
    r = 0;
    LEAVE;
}

int taldarenDispPtzGetPos(int h, int chan, int pos)
{
    ENTER(h);
    NEED_DVR;
    if (!chan_ok(D, chan) || pos < 0 || pos >= NPRESET || !D->ptz[chan - 1].set[pos]) goto out;
    Ptz *p = &D->ptz[chan - 1];
    memcpy(p->at, p->preset[pos], sizeof p->at);
    r = 0;
    LEAVE;
}

/* ---- file list ---- */

static int by_start(const void *a, const void *b)
{
    const Rec *x = a, *y = b;
    return x->start != y->start ? (x->start < y->start ? -1 : 1) : x->id - y->id;
}

static int batch(Inst *i, int target)
{
    if (target < 0 || target * BATCH >= i->nq) return 0;
    i->cur = target;
    return i->nq - target * BATCH < BATCH ? i->nq - target * BATCH : BATCH;
}

int taldarenDispFileListFind(int h, int t, int recType, int chanInfo, int cardTrade, const char *cardId)
{
    int k;
    ENTER(h);
    NEED_DVR;
    (void)cardTrade; (void)cardId;
    free(I->q);
    I->q = malloc((D->nrec + 1) * sizeof *I->q);
    I->nq = I->cur = 0;
    I->back = D->version <= 5999;
    for (k = 0; k < D->nrec; k++) {
        Rec *c = &D->rec[k];
        if ((recType <= 0 || c->type == recType) && (chanInfo == 0 || chanInfo == -1 || (c->mask & chanInfo))
            && (I->back ? c->start <= t : c->start + c->len > t))
            I->q[I->nq++] = *c;
    }
    qsort(I->q, I->nq, sizeof *I->q, by_start);
    if (I->back)
        for (k = 0; k < I->nq / 2; k++) { Rec x = I->q[k]; I->q[k] = I->q[I->nq - 1 - k]; I->q[I->nq - 1 - k] = x; }
    r = batch(I, 0);
    LEAVE;
}

int taldarenDispFileListNext(int h) { ENTER(h); if (I->q) r = batch(I, I->cur + (I->back ? -1 : 1)); LEAVE; }
int taldarenDispFileListPrev(int h) { ENTER(h); if (I->q) r = batch(I, I->cur + (I->back ? 1 : -1)); LEAVE; }

int taldarenDispFileListGetResultExt(int h, int *startNo, int *type, int *start, int *len, int *size, int *chan, int *id)
{
    int k, n;
    ENTER(h);
    if (!I->q) goto out;
    n = I->nq ? batch(I, I->cur) : 0;
    *startNo = I->cur * BATCH + 1;
    for (k = 0; k < n; k++) {
        Rec *c = &I->q[I->cur * BATCH + k];
        type[k] = c->type; start[k] = c->start; len[k] = c->len; size[k] = c->size; chan[k] = c->mask; id[k] = c->id;
    }
    r = n;
    LEAVE;
}

/* ---- backups ---- */

static int start_backup(Inst *i, Dvr *d, int start, int len, int mask, double rate, const char *path, ProgFn fn, int para)
{
    if (i->bkf || !(i->bkf = create(path))) return -1;
    fprintf(i->bkf, "STANDIN-MEDIA start=%d channels=%x\n", start, (unsigned)mask);
    i->bkStart = start; i->bkLen = len; i->bkMask = mask; i->bkN = i->bkDone = 0;
    i->bkSpeed = d->speed; i->bkRate = rate * d->speed * 8; i->bkT0 = mono();
    i->bkFn = fn; i->bkPara = para;
    return 0;
}

int taldarenDispBackupSegExt(int h, int recId, int mask, const char *path, ProgFn fn, int para)
{
    Rec *c;
    ENTER(h);
    NEED_DVR;
    if (!(c = rec_by_id(D, recId)) || (mask && !(mask & c->mask))) goto out;
    r = start_backup(I, D, c->start, c->len, mask ? mask & c->mask : c->mask, c->size * 1024.0 / c->len, path, fn, para);
    LEAVE;
}

int taldarenDispBackupByTime(int h, int begin, int end, int mask, const char *path, ProgFn fn, int para)
{
    int k, found = 0;
    double rate = 0;
    ENTER(h);
    NEED_DVR;
    if (end <= begin) goto out;
    for (k = 0; k < D->nrec; k++) {
        Rec *c = &D->rec[k];
        if ((!mask || (c->mask & mask)) && c->start < end && c->start + c->len > begin) found = 1, rate += c->size * 1024.0 / c->len;
    }
    if (found) r = start_backup(I, D, begin, end - begin, mask, rate, path, fn, para);
    LEAVE;
}

unsigned taldarenDispGetReadDataTime(int h)
{
    unsigned r = 0xFFFFFFFFu;
    Inst *i;
    pthread_mutex_lock(&mu);
    if ((i = get(h)) && i->bkf) {
        bk_catch(i);
        if (!i->bkDone) r = i->bkStart + i->bkN;
    }
    pthread_mutex_unlock(&mu);
    return r;
}

int taldarenDispGetDataTransBps(int h, int *cur, int *avg)
{
    ENTER(h);
    *cur = I->bkf ? (int)I->bkRate : 0;
    *avg = I->bkf || I->bkDone ? (int)I->bkRate : 0;
    r = 0;
    LEAVE;
}

/* ---- logs ---- */

static int log_fill(Inst *i, int n, int *t, int *op, int *fn)
{
    int k;
    if (n <= 0 || i->lpos < 0 || i->lpos >= i->nlq) return 0;
    if (n > i->nlq - i->lpos) n = i->nlq - i->lpos;
    for (k = 0; k < n; k++) {
        LogE *e = &i->lq[i->lpos + k];
        t[k] = e->time; op[k] = e->op; fn[k] = e->func;
    }
    return n;
}

static int newest_first(const void *a, const void *b)
{
    const LogE *x = a, *y = b;
    return x->time != y->time ? (x->time > y->time ? -1 : 1) : y->seq - x->seq;
}

int taldarenDispLogFind(int h, int opType, int funcType, int n, int *t, int *op, int *fn)
{
    int k;
    ENTER(h);
    NEED_DVR;
    free(I->lq);
    I->lq = malloc((D->nlog + 1) * sizeof *I->lq);
    I->nlq = I->lpos = 0;
    for (k = 0; k < D->nlog; k++)
        if ((opType <= 0 || D->log[k].op == opType) && (funcType <= 0 || D->log[k].func == funcType))
            I->lq[I->nlq++] = D->log[k];
    qsort(I->lq, I->nlq, sizeof *I->lq, newest_first);
    r = log_fill(I, n, t, op, fn);
    LEAVE;
}

int taldarenDispLogPrev(int h, int n, int *t, int *op, int *fn)
{
    ENTER(h);
    if (!I->lq || n <= 0) goto out;
    if (I->lpos + n >= I->nlq) { if (I->lpos < I->nlq) I->lpos += n; r = 0; goto out; }
    I->lpos += n;
    r = log_fill(I, n, t, op, fn);
    LEAVE;
}

int taldarenDispLogNext(int h, int n, int *t, int *op, int *fn)
{
    ENTER(h);
    if (!I->lq || n <= 0) goto out;
    if (I->lpos - n < 0) { if (I->lpos >= 0) I->lpos -= n; r = 0; goto out; }
    I->lpos -= n;
    r = log_fill(I, n, t, op, fn);
    LEAVE;
}
