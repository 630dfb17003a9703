/*
 * Stand-in for the hard-disk reader library cmshd (DllImport "cmshd.dll", loaded as libcmshd.so),
 * which reads a recorder's hard disk attached to this PC. The disk is the folder named by the
 * environment variable CMSHD_DISK (example: stubs/native/disk). Each recording in it is a file
 * CC_YYYYMMDD-HHMMSS_SECONDS.rec: channel CC, start (local time), length in seconds; its bytes are
 * the recording's data. The disk's channel count is the highest channel found.
 * Handles are 1, 2, ...; the BOOL results are 1 (true) or 0 (false).
 *
 * FindFile lists one channel's files that overlap the time range, oldest first (the file type is
 * not used); sFileName is the file's name, which GetFileByName takes back.
 * CMSNET_DISK_FindNextFile returns:
 *    0  the next file was written to *data
 *    1  the search matched no file at all
 *    2  no more files
 *   -1  bad handle, or no search open
 * GetFileByName / GetFileByTime (the part of the channel's files within the range) copy the data
 * to the given file over two seconds, one copy at a time per handle: GetDownloadPos goes 0..100
 * and the file is complete at 100. It gives 100 too when nothing is being copied (StopGetFile ends
 * a copy early, leaving the part written) and -1 for a bad handle. Paths may use '\' for '/'.
 */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <dirent.h>
#include <pthread.h>
#include <sys/stat.h>

#define MAXDISK 16
#define COPY_SECONDS 2.0

typedef struct { int year, month, day, hour, minute, second; } DiskTime;
typedef struct { char name[100]; DiskTime start, stop; int size; } FindData;
typedef struct { char name[100]; int ch; long start, len, size; } Item;

typedef struct {
    int used, searching, nfound, next;
    Item *found;
    unsigned char *data;
    long total, done;
    double t0;
    FILE *out;
} Disk;

static Disk disks[MAXDISK];
static pthread_mutex_t mu = PTHREAD_MUTEX_INITIALIZER;

static double now(void) { struct timespec t; clock_gettime(CLOCK_MONOTONIC, &t); return t.tv_sec + t.tv_nsec / 1e9; }
static Disk *get(int h) { return h > 0 && h <= MAXDISK && disks[h - 1].used ? &disks[h - 1] : NULL; }

static long to_secs(const DiskTime *t)
{
    struct tm tm = { .tm_year = t->year - 1900, .tm_mon = t->month - 1, .tm_mday = t->day,
                     .tm_hour = t->hour, .tm_min = t->minute, .tm_sec = t->second };
    return (long)timegm(&tm);
}

static DiskTime from_secs(long s)
{
    time_t t = s;
    struct tm tm;
    gmtime_r(&t, &tm);
    return (DiskTime){ tm.tm_year + 1900, tm.tm_mon + 1, tm.tm_mday, tm.tm_hour, tm.tm_min, tm.tm_sec };
}

static int parse_name(const char *dir, const char *name, Item *it)
{
    DiskTime t;
    int n = 0;
    char path[4096];
    struct stat st;
    if (sscanf(name, "%d_%4d%2d%2d-%2d%2d%2d_%ld%n", &it->ch, &t.year, &t.month, &t.day, &t.hour, &t.minute,
               &t.second, &it->len, &n) != 8 || strcmp(name + n, ".rec") || it->len <= 0 || strlen(name) >= 100)
        return 0;
    snprintf(path, sizeof path, "%s/%s", dir, name);
    if (stat(path, &st) || !S_ISREG(st.st_mode)) return 0;
    strcpy(it->name, name);
    it->start = to_secs(&t);
    it->size = st.st_size;
    return 1;
}

/* Files of channel ch (0: all) overlapping [s, e), oldest first; returns the count. */
static int scan(int ch, long s, long e, Item **out)
{
    const char *dir = getenv("CMSHD_DISK");
    DIR *d = dir ? opendir(dir) : NULL;
    struct dirent *de;
    Item it;
    int n = 0, k, j;
    *out = NULL;
    if (!d) return -1;
    while ((de = readdir(d)))
        if (parse_name(dir, de->d_name, &it) && (!ch || it.ch == ch) && it.start < e && it.start + it.len > s) {
            *out = realloc(*out, (n + 1) * sizeof **out);
            for (k = n++; k > 0 && (*out)[k - 1].start > it.start; k--) (*out)[k] = (*out)[k - 1];
            (*out)[k] = it;
        }
    closedir(d);
    for (k = j = 0; k < n; k++) j = (*out)[k].ch > j ? (*out)[k].ch : j;
    return ch ? n : j;
}

static char *fixpath(const char *p)
{
    char *s = strdup(p ? p : ""), *c;
    for (c = s; *c; c++) if (*c == '\\') *c = '/';
    return s;
}

/* Appends bytes [off, off + n) of a disk file to the pending copy. */
static void add_part(Disk *d, const char *name, long off, long n)
{
    char path[4096];
    FILE *f;
    snprintf(path, sizeof path, "%s/%s", getenv("CMSHD_DISK"), name);
    if (n <= 0 || !(f = fopen(path, "rb"))) return;
    d->data = realloc(d->data, d->total + n);
    fseek(f, off, SEEK_SET);
    d->total += fread(d->data + d->total, 1, n, f);
    fclose(f);
}

static void stop_copy(Disk *d)
{
    if (d->out) fclose(d->out);
    free(d->data);
    d->out = NULL; d->data = NULL; d->total = d->done = 0;
}

static int start_copy(Disk *d, const char *save)
{
    char *p = fixpath(save);
    d->out = *p ? fopen(p, "wb") : NULL;
    free(p);
    if (!d->out) { stop_copy(d); return 0; }
    d->t0 = now();
    return 1;
}

int CMSNET_DISK_OpenDisk(int *channels)
{
    Item *items;
    int k, n, r = -1;
    *channels = 0;
    pthread_mutex_lock(&mu);
    if ((n = scan(0, -(1L << 40), 1L << 40, &items)) >= 0)
        for (k = 0; k < MAXDISK; k++)
            if (!disks[k].used) {
                memset(&disks[k], 0, sizeof disks[k]);
                disks[k].used = 1;
                *channels = n;
                r = k + 1;
                break;
            }
    free(items);
    pthread_mutex_unlock(&mu);
    return r;
}

int CMSNET_DISK_FindFile(int h, int ch, int type, DiskTime *start, DiskTime *stop)
{
    Disk *d;
    int r = 0;
    (void)type;
    pthread_mutex_lock(&mu);
    if ((d = get(h)) && ch > 0) {
        free(d->found);
        d->nfound = scan(ch, to_secs(start), to_secs(stop), &d->found);
        if (d->nfound < 0) d->nfound = 0;
        d->next = 0;
        d->searching = r = 1;
    }
    pthread_mutex_unlock(&mu);
    return r;
}

int CMSNET_DISK_FindNextFile(int h, FindData *data)
{
    Disk *d;
    int r = -1;
    pthread_mutex_lock(&mu);
    if ((d = get(h)) && d->searching) {
        if (!d->nfound) r = 1;
        else if (d->next >= d->nfound) r = 2;
        else {
            Item *it = &d->found[d->next++];
            memset(data, 0, sizeof *data);
            strcpy(data->name, it->name);
            data->start = from_secs(it->start);
            data->stop = from_secs(it->start + it->len);
            data->size = it->size;
            r = 0;
        }
    }
    pthread_mutex_unlock(&mu);
    return r;
}

int CMSNET_DISK_FindClose(int h)
{
    Disk *d;
    int r = 0;
    pthread_mutex_lock(&mu);
    if ((d = get(h))) {
        free(d->found);
        d->found = NULL; d->nfound = d->searching = 0;
        r = 1;
    }
    pthread_mutex_unlock(&mu);
    return r;
}

int CMSNET_DISK_GetFileByName(int h, const char *name, const char *save)
{
    Disk *d;
    Item it;
    int r = 0;
    pthread_mutex_lock(&mu);
    if ((d = get(h)) && !d->out && name && !strchr(name, '/') && getenv("CMSHD_DISK")
        && parse_name(getenv("CMSHD_DISK"), name, &it)) {
        add_part(d, it.name, 0, it.size);
        r = start_copy(d, save);
    }
    pthread_mutex_unlock(&mu);
    return r;
}

int CMSNET_DISK_GetFileByTime(int h, int ch, DiskTime *start, DiskTime *stop, const char *save)
{
    Disk *d;
    Item *items;
    long s = to_secs(start), e = to_secs(stop);
    int k, n, r = 0;
    pthread_mutex_lock(&mu);
    if ((d = get(h)) && !d->out && ch > 0 && (n = scan(ch, s, e, &items)) > 0) {
        for (k = 0; k < n; k++) {
            Item *it = &items[k];
            long a = s > it->start ? s - it->start : 0, b = e < it->start + it->len ? e - it->start : it->len;
            add_part(d, it->name, it->size * a / it->len, it->size * b / it->len - it->size * a / it->len);
        }
        free(items);
        r = start_copy(d, save);
    }
    pthread_mutex_unlock(&mu);
    return r;
}

int CMSNET_DISK_GetDownloadPos(int h)
{
    Disk *d;
    int r = -1;
    pthread_mutex_lock(&mu);
    if ((d = get(h))) {
        r = 100;
        if (d->out) {
            double f = (now() - d->t0) / COPY_SECONDS;
            long want = f >= 1 ? d->total : (long)(d->total * f);
            fwrite(d->data + d->done, 1, want - d->done, d->out);
            fflush(d->out);
            d->done = want;
            if (f < 1) r = (int)(f * 100);
            else stop_copy(d);
        }
    }
    pthread_mutex_unlock(&mu);
    return r;
}

int CMSNET_DISK_StopGetFile(int h)
{
    Disk *d;
    int r = 0;
    pthread_mutex_lock(&mu);
    if ((d = get(h))) stop_copy(d), r = 1;
    pthread_mutex_unlock(&mu);
    return r;
}

int CMSNET_DISK_CloseDisk(int h)
{
    Disk *d;
    int r = 0;
    pthread_mutex_lock(&mu);
    if ((d = get(h))) {
        stop_copy(d);
        free(d->found);
        d->used = 0;
        r = 1;
    }
    pthread_mutex_unlock(&mu);
    return r;
}
