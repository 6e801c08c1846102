/* Plain stand-in for the native video capture and playback engine, a device and a renderer that
   is not rebuilt here. It exports every entry point of entrypoints.h so that the wrapper loads,
   binds and runs against it on Linux. It keeps an engine object per CreateVideoGrabber: every SetX
   stores its value under its name and index arguments and the matching GetX returns it; SetOnX
   stores a callback. Hand-written flows below serve one stand-in video device and one stand-in
   audio device, preview, recording, the player, frame capture and reencoding, in a plain
   container of its own: a header (magic, width, height, frame rate, frame count), then raw
   24-bit frames. No real devices, codecs or drawing; other commands return false and say so
   through OnLog. */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

typedef struct { char t; union { int64_t i; double d; void *p; uint16_t *s; }; } val;
typedef struct entry { struct entry *next; char *key; val v; } entry;
typedef struct vg {
    void *sender;
    entry *store;
    pthread_mutex_t lock;
    double started, paused_at, paused_total; /* clock of the running preview or recording */
    double play_from; int64_t play_pos;      /* player: when the run began, position then */
    int gen, threads, thread_mode;
    char rec_file[4096];
    uint8_t *frame;
} vg;

/* ---------- the store ---------- */
static entry *find(vg *o, const char *key)
{
    for (entry *e = o->store; e; e = e->next) if (!strcmp(e->key, key)) return e;
    return NULL;
}
static size_t wlen(const uint16_t *s) { size_t n = 0; while (s && s[n]) n++; return n; }
static void put(vg *o, const char *key, val v)
{
    pthread_mutex_lock(&o->lock);
    entry *e = find(o, key);
    if (!e) { e = calloc(1, sizeof *e); e->key = strdup(key); e->next = o->store; o->store = e; }
    else if (e->v.t == 'S') free(e->v.s);
    if (v.t == 'S') { size_t n = wlen(v.s); uint16_t *c = malloc((n + 1) * 2); memcpy(c, v.s ? v.s : c, n * 2); c[n] = 0; v.s = c; }
    e->v = v;
    pthread_mutex_unlock(&o->lock);
}
static val get(vg *o, const char *key)
{
    val v = { 0 };
    pthread_mutex_lock(&o->lock);
    entry *e = find(o, key);
    if (e) v = e->v;
    pthread_mutex_unlock(&o->lock);
    return v;
}
static void puti(vg *o, const char *k, int64_t i) { val v = { 'I', { .i = i } }; put(o, k, v); }
static void putd(vg *o, const char *k, double d) { val v = { 'D', { .d = d } }; put(o, k, v); }
static int64_t geti(vg *o, const char *k) { val v = get(o, k); return v.t == 'D' ? (int64_t)v.d : v.i; }
static double getd(vg *o, const char *k) { val v = get(o, k); return v.t == 'D' ? v.d : (double)v.i; }

/* UTF-16 <-> UTF-8 for file names and messages */
static void narrow(const uint16_t *w, char *out, size_t size)
{
    size_t n = 0;
    for (; w && *w && n + 4 < size; w++) {
        unsigned c = *w;
        if (c >= 0xD800 && c < 0xDC00 && w[1] >= 0xDC00 && w[1] < 0xE000) { c = 0x10000 + ((c - 0xD800) << 10) + (w[1] - 0xDC00); w++; }
        if (c < 0x80) out[n++] = (char)c;
        else if (c < 0x800) { out[n++] = (char)(0xC0 | c >> 6); out[n++] = (char)(0x80 | (c & 63)); }
        else if (c < 0x10000) { out[n++] = (char)(0xE0 | c >> 12); out[n++] = (char)(0x80 | (c >> 6 & 63)); out[n++] = (char)(0x80 | (c & 63)); }
        else { out[n++] = (char)(0xF0 | c >> 18); out[n++] = (char)(0x80 | (c >> 12 & 63)); out[n++] = (char)(0x80 | (c >> 6 & 63)); out[n++] = (char)(0x80 | (c & 63)); }
    }
    out[n] = 0;
}
static size_t widen(const char *s, uint16_t *out, size_t size)
{
    size_t n = 0;
    const unsigned char *u = (const unsigned char *)s;
    while (*u && n + 2 < size) {
        unsigned c = *u++;
        if (c >= 0xF0) { c = (c & 7) << 18 | (u[0] & 63) << 12 | (u[1] & 63) << 6 | (u[2] & 63); u += 3; }
        else if (c >= 0xE0) { c = (c & 15) << 12 | (u[0] & 63) << 6 | (u[1] & 63); u += 2; }
        else if (c >= 0xC0) { c = (c & 31) << 6 | (u[0] & 63); u += 1; }
        if (c >= 0x10000) { c -= 0x10000; out[n++] = (uint16_t)(0xD800 + (c >> 10)); c = 0xDC00 + (c & 1023); }
        out[n++] = (uint16_t)c;
    }
    out[n] = 0;
    return n;
}
/* A BSTR: its byte length in 4 bytes, then the UTF-16 text; freed by the win32 stand-in. */
static void *bstr_w(const uint16_t *w)
{
    size_t n = wlen(w);
    uint32_t *b = malloc(4 + (n + 1) * 2);
    b[0] = (uint32_t)(n * 2);
    memcpy(b + 1, w, n * 2);
    ((uint16_t *)(b + 1))[n] = 0;
    return b + 1;
}
static void *bstr(const char *s)
{
    uint16_t w[8192];
    widen(s, w, 8192);
    return bstr_w(w);
}
static void gets8(vg *o, const char *k, char *out, size_t size)
{
    pthread_mutex_lock(&o->lock);
    val v = get(o, k);
    if (v.t == 'S') narrow(v.s, out, size); else out[0] = 0;
    pthread_mutex_unlock(&o->lock);
}

/* ---------- callbacks: the engine calls them with the callback sender, then itself ---------- */
static void *cb(vg *o, const char *name) { return get(o, name).p; }
#define FIRE(o, name, sig, ...) do { void *f_ = cb(o, name); if (f_) ((void (*) sig)f_)((o)->sender, (o), ##__VA_ARGS__); } while (0)
enum { e_failed = 9, e_failed_to_render_file = 24, e_failed_to_start_preview = 28, e_file_name_not_specified = 31,
       e_file_not_found = 32, e_no_device_selected = 50, e_not_previewing = 56, e_not_recording = 57 };
static void logmsg(vg *o, int type, const char *fmt, const char *arg)
{
    char m[4200];
    uint16_t w[4200], sev[16];
    snprintf(m, sizeof m, fmt, arg);
    widen(m, w, 4200);
    widen(type < 100 ? "ERROR" : "INFO", sev, 16);
    FIRE(o, "OnLog", (void *, void *, int, uint16_t *, uint16_t *), type, sev, w);
}
static void fire_s(vg *o, const char *name, const char *file, int with_success, int success)
{
    uint16_t w[4096];
    widen(file, w, 4096);
    if (with_success) FIRE(o, name, (void *, void *, uint16_t *, int), w, success);
    else FIRE(o, name, (void *, void *, uint16_t *), w);
}

static double now(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec + t.tv_nsec / 1e9;
}

/* ---------- the stand-in devices ---------- */
static const struct { const char *name, *items; } lists[] = {
    { "VideoDevices", "Stand-in Camera" },
    { "VideoInputs", "Camera\nComposite" },
    { "VideoSizes", "160x120\n320x240\n640x480" },
    { "VideoSubtypes", "RGB24\nYUY2" },
    { "VideoFormats", "RGB24 160x120\nRGB24 320x240\nRGB24 640x480" },
    { "AnalogVideoStandards", "NTSC M\nPAL B" },
    { "AudioDevices", "Stand-in Microphone" },
    { "AudioInputs", "Microphone\nLine In" },
    { "AudioRenderers", "Stand-in Speakers" },
};
static const char *list(const char *name)
{
    for (size_t i = 0; i < sizeof lists / sizeof *lists; i++) if (!strcmp(lists[i].name, name)) return lists[i].items;
    return NULL;
}
/* item i of a newline-separated list into out; false past its end */
static int item(const char *l, int i, char *out, size_t size)
{
    for (; i > 0 && l; i--) { l = strchr(l, '\n'); if (l) l++; }
    if (!l || i < 0 || !*l) return 0;
    size_t n = strcspn(l, "\n");
    if (n >= size) n = size - 1;
    memcpy(out, l, n); out[n] = 0;
    return 1;
}
static int count(const char *l) { int n = l && *l ? 1 : 0; for (; l && *l; l++) n += *l == '\n'; return n; }
static int lower(int c) { return c >= 'A' && c <= 'Z' ? c + 32 : c; }
static int same(const char *a, const char *b, int sub, int nocase)
{
    size_t n = strlen(b);
    for (const char *p = a; *p || p == a; p++) {
        size_t k = 0;
        while (k < n && p[k] && (nocase ? lower(p[k]) == lower(b[k]) : p[k] == b[k])) k++;
        if (k == n && (sub || (p == a && !p[k]))) return 1;
        if (!sub || !*p) break;
    }
    return 0;
}
static int find_item(const char *l, const char *name, int sub, int nocase)
{
    char it[512];
    for (int i = 0; item(l, i, it, sizeof it); i++) if (same(it, name, sub, nocase)) return i;
    return -1;
}
static void choose_size(vg *o, int index)
{
    char it[64];
    int w = 0, h = 0;
    if (item(list("VideoSizes"), index, it, sizeof it)) sscanf(it, "%dx%d", &w, &h);
    puti(o, "VideoWidth", w);
    puti(o, "VideoHeight", h);
}

/* ---------- the container ---------- */
typedef struct { char magic[4]; int32_t width, height; double fps; int32_t frames; } header;
static const char MAGIC[4] = { 'V', 'G', 'S', '1' };
static int read_header(const char *file, header *h)
{
    FILE *f = fopen(file, "rb");
    if (!f) return 0;
    int ok = fread(h, sizeof *h, 1, f) == 1 && !memcmp(h->magic, MAGIC, 4) && h->fps > 0;
    fclose(f);
    return ok;
}
/* the pixels of frame n: plain values of its own, no drawing */
static void synth(uint8_t *p, int w, int h, int64_t n)
{
    for (int y = 0; y < h; y++) for (int x = 0; x < w; x++, p += 3) { p[0] = (uint8_t)(x + n); p[1] = (uint8_t)(y + n); p[2] = (uint8_t)n; }
}
static int write_file(const char *file, int w, int h, double fps, int frames, const char *src)
{
    FILE *f = fopen(file, "wb"), *in = src ? fopen(src, "rb") : NULL;
    if (!f) { if (in) fclose(in); return 0; }
    header hd;
    memset(&hd, 0, sizeof hd);
    memcpy(hd.magic, MAGIC, 4); hd.width = w; hd.height = h; hd.fps = fps; hd.frames = frames;
    uint8_t *frame = malloc((size_t)w * h * 3 + 1);
    int ok = fwrite(&hd, sizeof hd, 1, f) == 1;
    if (in) fseek(in, sizeof hd, SEEK_SET);
    for (int i = 0; ok && i < frames; i++) {
        if (!in || fread(frame, (size_t)w * h * 3, 1, in) != 1) synth(frame, w, h, i);
        ok = fwrite(frame, (size_t)w * h * 3, 1, f) == 1 || w * h == 0;
    }
    free(frame);
    if (in) fclose(in);
    return fclose(f) == 0 && ok;
}

/* ---------- flows ---------- */
enum { cs_Down, cs_Preview, cs_Recording, cs_Playback, cs_Reencoding };
enum { ps_Closed, ps_Stopped, ps_Paused, ps_Playing, ps_Opened = 10 };
enum { tsp_SyncPoint1, tsp_SyncPoint2, tsp_SetParent, tsp_UnSetParent };
#define TICKS 10000000.0 /* 100-ns units a second */

static void sync_point(vg *o, int point)
{
    if (o->thread_mode) FIRE(o, "OnThreadSync", (void *, void *, int), point);
}
/* the video's size reaches the host; a display that sizes itself to the video takes it */
static void resize(vg *o, int w, int h)
{
    char key[64];
    for (int d = 0; d < 2; d++) {
        snprintf(key, sizeof key, "DisplayAutoSize|%d", d);
        if (!geti(o, key)) continue;
        snprintf(key, sizeof key, "DisplayWidth|%d", d); puti(o, key, w);
        snprintf(key, sizeof key, "DisplayHeight|%d", d); puti(o, key, h);
    }
    FIRE(o, "OnResizeVideo", (void *, void *, int, int), w, h);
}
/* builds a graph for a device: OnFilterSelected for each filter placed, honouring a reject */
static int build_graph(vg *o, const char *what, int state)
{
    char dev[256];
    if (!item(list("VideoDevices"), (int)geti(o, "VideoDevice"), dev, sizeof dev)) {
        logmsg(o, e_no_device_selected, "%s: no video device selected", what);
        return 0;
    }
    const char *filters[] = { dev, "Stand-in Renderer" };
    for (int i = 0; i < 2; i++) {
        uint16_t w[256];
        int reject = 0;
        widen(filters[i], w, 256);
        FIRE(o, "OnFilterSelected", (void *, void *, uint16_t *, int *), w, &reject);
        if (reject) { logmsg(o, e_failed_to_start_preview, "filter rejected: %s", filters[i]); return 0; }
    }
    sync_point(o, tsp_SetParent);
    sync_point(o, tsp_SyncPoint1);
    o->started = now(); o->paused_at = 0; o->paused_total = 0;
    puti(o, "CurrentState", state);
    FIRE(o, "OnGraphBuilt", (void *, void *));
    resize(o, (int)geti(o, "VideoWidth"), (int)geti(o, "VideoHeight"));
    return 1;
}
static double running_time(vg *o) { return (o->paused_at ? o->paused_at : now()) - o->started - o->paused_total; }

static int64_t f_StartPreview(vg *o, val *a)
{
    (void)a;
    if (geti(o, "CurrentState") != cs_Down) return 0;
    if (!build_graph(o, "StartPreview", cs_Preview)) return 0;
    FIRE(o, "OnPreviewStarted", (void *, void *));
    return 1;
}
static int64_t f_PausePreview(vg *o, val *a)
{
    (void)a;
    if (geti(o, "CurrentState") != cs_Preview) { logmsg(o, e_not_previewing, "%s", "PausePreview: not previewing"); return 0; }
    if (!o->paused_at) o->paused_at = now();
    puti(o, "PreviewPaused", 1);
    return 1;
}
static int64_t f_ResumePreview(vg *o, val *a)
{
    (void)a;
    if (geti(o, "CurrentState") != cs_Preview) { logmsg(o, e_not_previewing, "%s", "ResumePreview: not previewing"); return 0; }
    if (o->paused_at) { o->paused_total += now() - o->paused_at; o->paused_at = 0; }
    puti(o, "PreviewPaused", 0);
    return 1;
}
static void finish_recording(vg *o)
{
    double fps = getd(o, "FrameRate") > 0 ? getd(o, "FrameRate") : 25;
    int frames = (int)(running_time(o) * fps + 0.5);
    int ok = write_file(o->rec_file, (int)geti(o, "VideoWidth"), (int)geti(o, "VideoHeight"), fps, frames, NULL);
    fire_s(o, "OnRecordingCompleted", o->rec_file, 1, ok);
}
static int64_t f_Stop(vg *o, val *a)
{
    (void)a;
    int64_t state = geti(o, "CurrentState");
    if (state != cs_Preview && state != cs_Recording) return 0;
    FIRE(o, "OnStoppingGraph", (void *, void *));
    if (state == cs_Recording) finish_recording(o);
    puti(o, "CurrentState", cs_Down);
    puti(o, "IsRecordingPaused", 0);
    sync_point(o, tsp_SyncPoint2);
    sync_point(o, tsp_UnSetParent);
    FIRE(o, "OnStoppingGraphCompleted", (void *, void *));
    FIRE(o, "OnInactive", (void *, void *));
    return 1;
}
static int64_t f_StartRecording(vg *o, val *a)
{
    (void)a;
    char file[4096], prefix[1024], suffix[256];
    gets8(o, "RecordingFileName", file, sizeof file);
    if (geti(o, "CurrentState") == cs_Recording) return 0;
    if (geti(o, "AutoFileName") == 2 /* fn_Counter */ || (!file[0] && get(o, "AutoFilePrefix").t == 'S')) {
        gets8(o, "AutoFilePrefix", prefix, sizeof prefix);
        gets8(o, "AutoFileSuffix", suffix, sizeof suffix);
        int64_t n = geti(o, "AutoFileCounter") + 1;
        puti(o, "AutoFileCounter", n);
        snprintf(file, sizeof file, "%s%0*lld%s", prefix, (int)geti(o, "AutoFileNameMinDigits"), (long long)n, suffix[0] ? suffix : ".vgs");
    }
    if (!file[0]) { logmsg(o, e_file_name_not_specified, "%s", "StartRecording: no RecordingFileName and no AutoFilePrefix"); return 0; }
    FILE *f = fopen(file, "wb");
    if (!f) { logmsg(o, e_failed, "StartRecording: cannot create %s", file); return 0; }
    fclose(f);
    if (geti(o, "CurrentState") == cs_Preview) f_Stop(o, a);
    snprintf(o->rec_file, sizeof o->rec_file, "%s", file);
    if (!build_graph(o, "StartRecording", cs_Recording)) return 0;
    val v = { 'S' }; uint16_t w[4096]; widen(file, w, 4096); v.s = w;
    put(o, "Last_Recording_FileName", v);
    fire_s(o, "OnRecordingStarted", file, 0, 0);
    return 1;
}
static int64_t f_PauseRecording(vg *o, val *a)
{
    (void)a;
    if (geti(o, "CurrentState") != cs_Recording) { logmsg(o, e_not_recording, "%s", "PauseRecording: not recording"); return 0; }
    if (!o->paused_at) o->paused_at = now();
    puti(o, "IsRecordingPaused", 1);
    FIRE(o, "OnRecordingPaused", (void *, void *));
    return 1;
}
static int64_t f_ResumeRecording(vg *o, val *a)
{
    (void)a;
    if (geti(o, "CurrentState") != cs_Recording) { logmsg(o, e_not_recording, "%s", "ResumeRecording: not recording"); return 0; }
    if (o->paused_at) { o->paused_total += now() - o->paused_at; o->paused_at = 0; }
    puti(o, "IsRecordingPaused", 0);
    return 1;
}
static int64_t f_GetRecordingDuration(vg *o, val *a)
{
    double d = geti(o, "CurrentState") == cs_Recording ? running_time(o) : 0;
    int64_t x;
    (void)a;
    memcpy(&x, &d, sizeof x);
    return x;
}

/* the player */
static void player_state(vg *o, int state)
{
    int old = (int)geti(o, "PlayerState");
    puti(o, "PlayerState", state);
    if (old != state) FIRE(o, "OnPlayerStateChanged", (void *, void *, int, int), old, state);
}
static int64_t position(vg *o)
{
    int64_t pos = o->play_pos;
    if (geti(o, "PlayerState") == ps_Playing) pos += (int64_t)((now() - o->play_from) * TICKS);
    int64_t d = geti(o, "PlayerDuration");
    return pos > d ? d : pos;
}
static void *player_thread(void *arg)
{
    vg *o = arg;
    int gen = o->gen;
    while (gen == o->gen && geti(o, "PlayerState") == ps_Playing && position(o) < geti(o, "PlayerDuration")) {
        puti(o, "PlayerTimePosition", position(o));
        puti(o, "PlayerFramePosition", (int64_t)(position(o) / TICKS * getd(o, "PlayerFrameRate")));
        usleep(5000);
    }
    if (gen == o->gen && geti(o, "PlayerState") == ps_Playing) {
        o->play_pos = geti(o, "PlayerDuration");
        puti(o, "PlayerTimePosition", o->play_pos);
        puti(o, "PlayerFramePosition", geti(o, "PlayerFrameCount"));
        player_state(o, ps_Stopped);
        FIRE(o, "OnPlayerEndOfStream", (void *, void *));
    }
    __sync_fetch_and_sub(&o->threads, 1);
    return NULL;
}
static void start_thread(vg *o, void *(*fn)(void *))
{
    pthread_t t;
    __sync_fetch_and_add(&o->threads, 1);
    pthread_create(&t, NULL, fn, o);
    pthread_detach(t);
}
static int64_t f_RunPlayer(vg *o, val *a)
{
    (void)a;
    int state = (int)geti(o, "PlayerState");
    if (state == ps_Closed || state == ps_Playing) return 0;
    if (state == ps_Stopped && o->play_pos >= geti(o, "PlayerDuration")) o->play_pos = 0;
    o->play_from = now();
    o->gen++;
    player_state(o, ps_Playing);
    start_thread(o, player_thread);
    return 1;
}
static int64_t f_PausePlayer(vg *o, val *a)
{
    (void)a;
    if (geti(o, "PlayerState") != ps_Playing) return 0;
    o->play_pos = position(o); o->gen++;
    player_state(o, ps_Paused);
    return 1;
}
static int64_t f_StopPlayer(vg *o, val *a)
{
    (void)a;
    int state = (int)geti(o, "PlayerState");
    if (state == ps_Closed || state == ps_Stopped) return 0;
    o->gen++; o->play_pos = 0;
    puti(o, "PlayerTimePosition", 0); puti(o, "PlayerFramePosition", 0);
    player_state(o, ps_Stopped);
    return 1;
}
static int64_t f_ClosePlayer(vg *o, val *a)
{
    if (geti(o, "PlayerState") == ps_Closed) return 0;
    f_StopPlayer(o, a);
    puti(o, "CurrentState", cs_Down);
    player_state(o, ps_Closed);
    FIRE(o, "OnInactive", (void *, void *));
    return 1;
}
static int64_t f_OpenPlayer(vg *o, val *a)
{
    char file[4096];
    header h;
    gets8(o, "PlayerFileName", file, sizeof file);
    if (geti(o, "PlayerState") != ps_Closed) f_ClosePlayer(o, a);
    if (!file[0]) { logmsg(o, e_file_name_not_specified, "%s", "OpenPlayer: no PlayerFileName"); return 0; }
    if (access(file, R_OK)) { logmsg(o, e_file_not_found, "OpenPlayer: file not found: %s", file); return 0; }
    if (!read_header(file, &h)) { logmsg(o, e_failed_to_render_file, "OpenPlayer: not a stand-in media file: %s", file); return 0; }
    puti(o, "VideoWidth", h.width); puti(o, "VideoHeight", h.height);
    putd(o, "PlayerFrameRate", h.fps);
    puti(o, "PlayerFrameCount", h.frames);
    puti(o, "PlayerDuration", (int64_t)(h.frames / h.fps * TICKS));
    o->play_pos = 0;
    puti(o, "PlayerTimePosition", 0); puti(o, "PlayerFramePosition", 0);
    val v = get(o, "PlayerFileName"); put(o, "Last_Clip_Played", v);
    puti(o, "CurrentState", cs_Playback);
    FIRE(o, "OnGraphBuilt", (void *, void *));
    resize(o, h.width, h.height);
    player_state(o, ps_Opened);
    FIRE(o, "OnPlayerOpened", (void *, void *));
    if (geti(o, "AutoStartPlayer")) f_RunPlayer(o, a);
    return 1;
}
static int64_t f_SetPlayerTimePosition(vg *o, val *a)
{
    o->play_pos = a[1].i; o->play_from = now();
    puti(o, "PlayerTimePosition", a[1].i);
    return 1;
}
static int64_t f_SetPlayerFramePosition(vg *o, val *a)
{
    double fps = getd(o, "PlayerFrameRate");
    o->play_pos = fps > 0 ? (int64_t)(a[1].i / fps * TICKS) : 0; o->play_from = now();
    puti(o, "PlayerFramePosition", a[1].i);
    return 1;
}

/* the current frame, a bottom-up 24-bit DIB: the playing file's frame at the position, else the device's */
static uint8_t *current_frame(vg *o, int *w, int *h)
{
    int64_t state = geti(o, "CurrentState");
    if (state == cs_Down) return NULL;
    *w = (int)geti(o, "VideoWidth"); *h = (int)geti(o, "VideoHeight");
    uint8_t *p = calloc(1, (size_t)*w * *h * 3 + 1);
    if (state == cs_Playback) {
        char file[4096]; header hd;
        gets8(o, "PlayerFileName", file, sizeof file);
        FILE *f = fopen(file, "rb");
        int64_t n = (int64_t)(position(o) / TICKS * getd(o, "PlayerFrameRate"));
        if (f && fread(&hd, sizeof hd, 1, f) == 1 && hd.frames > 0) {
            if (n >= hd.frames) n = hd.frames - 1;
            fseek(f, (long)(sizeof hd + n * (int64_t)*w * *h * 3), SEEK_SET);
            if (fread(p, (size_t)*w * *h * 3, 1, f) != 1) synth(p, *w, *h, n);
        }
        if (f) fclose(f);
    } else synth(p, *w, *h, (int64_t)(running_time(o) * 25));
    return p;
}
static int write_bmp(const char *file, const uint8_t *p, int w, int h)
{
    FILE *f = fopen(file, "wb");
    if (!f) return 0;
    int line = (w * 3 + 3) & ~3;
    uint8_t hd[54] = { 'B', 'M' };
    uint32_t v[] = { 54u + (uint32_t)line * h, 0, 54, 40, (uint32_t)w, (uint32_t)h };
    memcpy(hd + 2, v, sizeof v);
    hd[26] = 1; hd[28] = 24;
    fwrite(hd, 54, 1, f);
    uint8_t pad[3] = { 0 };
    for (int y = 0; y < h; y++) { fwrite(p + (size_t)y * w * 3, (size_t)w * 3, 1, f); fwrite(pad, (size_t)(line - w * 3), 1, f); }
    return fclose(f) == 0;
}
static int64_t f_CaptureFrameTo(vg *o, val *a)
{
    char file[4096];
    int w, h;
    narrow(a[2].s, file, sizeof file);
    if (a[1].i != 1 /* fc_BmpFile */) { logmsg(o, e_failed, "%s", "frame capture: the engine stand-in has no codec for this destination, only fc_BmpFile"); return 0; }
    uint8_t *p = current_frame(o, &w, &h);
    if (!p) { logmsg(o, e_not_previewing, "%s", "frame capture: nothing is running"); return 0; }
    int ok = write_bmp(file, p, w, h);
    free(p);
    if (ok) { val v = { 'S' }; v.s = a[2].s; put(o, "Last_CaptureFrameTo_FileName", v); }
    else logmsg(o, e_failed, "frame capture: cannot write %s", file);
    uint16_t w16[4096]; widen(file, w16, 4096);
    FIRE(o, "OnFrameCaptureCompleted", (void *, void *, void *, int, int, uint32_t, int64_t, int, uint16_t *, int, int),
         NULL, w, h, 0, 0, (int)a[1].i, w16, ok, 0);
    return ok;
}
/* GetLastFrameBitmapBits(2): the last frame's pixels, kept until the next call; its layout given back */
static int64_t last_frame(vg *o, val *a, int n)
{
    int w, h;
    uint8_t *p = current_frame(o, &w, &h);
    if (!p) return 0;
    if (n == 9) { *(int *)a[4].p = w; *(int *)a[5].p = h; *(int *)a[6].p = w * 3; *(int *)a[7].p = w * h * 3; *(int *)a[8].p = 24; }
    if (n == 10) return (int64_t)(intptr_t)p; /* an HBITMAP, freed by DeleteObject */
    free(o->frame);
    o->frame = p;
    return (int64_t)(intptr_t)p;
}

/* reencoding */
static void *reencode_thread(void *arg)
{
    vg *o = arg;
    char src[4096], dst[4096];
    header h;
    gets8(o, "ReencodingSourceVideoClip", src, sizeof src);
    gets8(o, "ReencodingNewVideoClip", dst, sizeof dst);
    uint16_t ws[4096], wd[4096];
    widen(src, ws, 4096); widen(dst, wd, 4096);
    FIRE(o, "OnReencodingStarted", (void *, void *, uint16_t *, uint16_t *), ws, wd);
    int ok = read_header(src, &h);
    int64_t d = ok ? (int64_t)(h.frames / h.fps * TICKS) : 0;
    for (int pct = 0; ok && pct <= 100; pct += 25) FIRE(o, "OnReencodingProgress", (void *, void *, int, int64_t, int64_t), pct, d * pct / 100, d);
    ok = ok && write_file(dst, h.width, h.height, h.fps, h.frames, src);
    puti(o, "CurrentState", cs_Down);
    FIRE(o, "OnReencodingCompleted", (void *, void *, uint16_t *, uint16_t *, int), ws, wd, ok);
    __sync_fetch_and_sub(&o->threads, 1);
    return NULL;
}
static int64_t f_StartReencoding(vg *o, val *a)
{
    (void)a;
    char src[4096], dst[4096];
    header h;
    gets8(o, "ReencodingSourceVideoClip", src, sizeof src);
    gets8(o, "ReencodingNewVideoClip", dst, sizeof dst);
    if (geti(o, "CurrentState") != cs_Down) return 0;
    if (!read_header(src, &h)) { logmsg(o, e_file_not_found, "StartReencoding: no stand-in media file: %s", src); return 0; }
    if (!dst[0]) { logmsg(o, e_file_name_not_specified, "%s", "StartReencoding: no ReencodingNewVideoClip"); return 0; }
    puti(o, "CurrentState", cs_Reencoding);
    start_thread(o, reencode_thread);
    return 1;
}

/* file information */
static int info(vg *o, const uint16_t *file, header *h)
{
    char f[4096];
    narrow(file, f, sizeof f);
    if (read_header(f, h)) return 1;
    logmsg(o, e_file_not_found, "no stand-in media file: %s", f);
    return 0;
}
static int64_t f_AVIInfo(vg *o, val *a)
{
    header h;
    if (!info(o, a[1].s, &h)) return 0;
    *(int64_t *)a[2].p = (int64_t)(h.frames / h.fps * TICKS); *(int64_t *)a[3].p = h.frames;
    *(int *)a[4].p = h.width; *(int *)a[5].p = h.height; *(double *)a[6].p = h.fps;
    *(int *)a[7].p = (int)(h.width * h.height * 24 * h.fps / 1000);
    *(int *)a[8].p = 0; *(int *)a[9].p = 0; *(int *)a[10].p = 0;
    *(void **)a[11].p = bstr("RGB24"); *(void **)a[12].p = bstr("");
    return 1;
}
static int64_t f_AVIDuration(vg *o, val *a)
{
    header h;
    if (!info(o, a[1].s, &h)) return 0;
    *(int64_t *)a[2].p = (int64_t)(h.frames / h.fps * TICKS); *(int64_t *)a[3].p = h.frames;
    return 1;
}
static int64_t f_AVIInfo2(vg *o, val *a)
{
    header h;
    char s[64] = "";
    if (!info(o, a[1].s, &h)) return 0;
    switch (a[2].i) {
    case 0: snprintf(s, sizeof s, "%lld", (long long)(h.frames / h.fps * TICKS)); break;
    case 1: snprintf(s, sizeof s, "%d", h.frames); break;
    case 2: snprintf(s, sizeof s, "%d", h.width); break;
    case 3: snprintf(s, sizeof s, "%d", h.height); break;
    case 4: snprintf(s, sizeof s, "%g", h.fps); break;
    case 5: snprintf(s, sizeof s, "RGB24"); break;
    case 11: snprintf(s, sizeof s, "%lld", (long long)(sizeof h + (int64_t)h.width * h.height * 3 * h.frames) / 1024); break;
    case 12: snprintf(s, sizeof s, "0"); break;
    }
    return (int64_t)(intptr_t)bstr(s);
}
static int64_t f_AVIHeaderInfo(vg *o, val *a) { header h; return info(o, a[1].s, &h) ? (int64_t)(intptr_t)bstr("") : 0; }

/* the displays: SetLocation and Display_SetLocation place the embedded display (0),
   DualDisplay_SetLocation the second one (1); their getters read the same values. A display
   that sizes itself to the video keeps the video's size while a graph runs. */
static void place(vg *o, int display, val *a)
{
    const char *k[] = { "DisplayLeft", "DisplayTop", "DisplayWidth", "DisplayHeight" };
    char key[64];
    snprintf(key, sizeof key, "DisplayAutoSize|%d", display);
    int sized = geti(o, key) && geti(o, "CurrentState") != cs_Down; /* the video's size stays */
    for (int i = 0; i < (sized ? 2 : 4); i++) { snprintf(key, sizeof key, "%s|%d", k[i], display); puti(o, key, a[i + 1].i); }
}
static int64_t f_SetLocation(vg *o, val *a) { place(o, 0, a); return 1; }
static int64_t f_DualDisplay_SetLocation(vg *o, val *a) { place(o, 1, a); return 1; }
static int64_t f_SetDisplayLocation(vg *o, val *a) { place(o, (int)a[1].i, a + 1); return 1; }

/* choosing a listed device tells the host */
static int64_t f_SetVideoDevice(vg *o, val *a)
{
    char it[256];
    puti(o, "VideoDevice", a[1].i);
    if (item(list("VideoDevices"), (int)a[1].i, it, sizeof it)) FIRE(o, "OnVideoDeviceSelected", (void *, void *));
    return 1;
}
static int64_t f_SetAudioDevice(vg *o, val *a)
{
    char it[256];
    puti(o, "AudioDevice", a[1].i);
    if (item(list("AudioDevices"), (int)a[1].i, it, sizeof it)) FIRE(o, "OnAudioDeviceSelected", (void *, void *));
    return 1;
}
static int64_t f_SetVideoSize(vg *o, val *a) { puti(o, "VideoSize", a[1].i); choose_size(o, (int)a[1].i); return 1; }
static int64_t f_FindIndexInListByName(vg *o, val *a)
{
    char l[8192], s[512];
    (void)o;
    narrow(a[1].s, l, sizeof l); narrow(a[2].s, s, sizeof s);
    return find_item(l, s, (int)a[3].i, (int)a[4].i);
}
static int64_t f_GetItemNameFromList(vg *o, val *a)
{
    char l[8192], it[512] = "";
    (void)o;
    narrow(a[1].s, l, sizeof l);
    item(l, (int)a[2].i, it, sizeof it);
    return (int64_t)(intptr_t)bstr(it);
}
static int64_t f_EnableThreadMode(vg *o, val *a) { (void)a; o->thread_mode = 1; return 1; }
static int64_t f_SetCallbackSender(vg *o, val *a) { o->sender = a[1].p; return 1; }

static const struct { const char *name; int64_t (*fn)(vg *, val *); } flows[] = {
#define F(n) { #n, f_##n }
    F(StartPreview), F(PausePreview), F(ResumePreview), F(Stop), { "StopPreview", f_Stop }, { "StopRecording", f_Stop },
    F(StartRecording), F(PauseRecording), F(ResumeRecording), F(GetRecordingDuration),
    F(OpenPlayer), F(RunPlayer), F(PausePlayer), F(StopPlayer), F(ClosePlayer), F(SetPlayerTimePosition), F(SetPlayerFramePosition),
    F(CaptureFrameTo), { "CaptureFrameSyncTo", f_CaptureFrameTo }, F(StartReencoding),
    F(AVIInfo), F(AVIDuration), F(AVIInfo2), F(AVIHeaderInfo),
    F(SetLocation), { "Display_SetLocation", f_SetLocation }, F(DualDisplay_SetLocation), F(SetDisplayLocation),
    F(SetVideoDevice), F(SetAudioDevice), F(SetVideoSize), F(FindIndexInListByName), F(GetItemNameFromList), F(EnableThreadMode), F(SetCallbackSender),
};

/* ---------- the generic entry point ---------- */
static void keyof(vg *o, char *key, size_t size, const char *name, val *a, int from, int to)
{
    char s[512];
    /* the overlay members without an index act on the overlay the selector chooses */
    const char *fam[] = { "TextOverlay", "ImageOverlay" };
    for (int f = 0; f < 2; f++) {
        size_t n = strlen(fam[f]);
        if (!strncmp(name, fam[f], n) && name[n] != '_' && strcmp(name + n, "Selector") && from == to) {
            snprintf(key, size, "%s_%s|%lld", fam[f], name + n, (long long)geti(o, f ? "ImageOverlaySelector" : "TextOverlaySelector"));
            return;
        }
    }
    size_t n = (size_t)snprintf(key, size, "%s", name);
    for (int i = from; i < to && n < size; i++) {
        if (a[i].t == 'S') { narrow(a[i].s, s, sizeof s); n += (size_t)snprintf(key + n, size - n, "|%s", s); }
        else if (a[i].t == 'D') n += (size_t)snprintf(key + n, size - n, "|%g", a[i].d);
        else n += (size_t)snprintf(key + n, size - n, "|%lld", (long long)a[i].i);
    }
}
/* every entry point's name, to tell a setting (SetX with its GetX) from a command */
#define E(R, N, ...) #N,
static const char *names[] = {
#include "entrypoints.h"
};
#undef E
static int exported(const char *name)
{
    for (size_t i = 0; i < sizeof names / sizeof *names; i++) if (!strcmp(names[i], name)) return 1;
    return 0;
}

/* the engine objects alive: a call on a destroyed one does nothing */
static vg *live[256];
static pthread_mutex_t live_lock = PTHREAD_MUTEX_INITIALIZER;
static int alive(vg *o, int add, int remove)
{
    int found = 0;
    pthread_mutex_lock(&live_lock);
    for (int i = 0; i < 256; i++) {
        if (add && !live[i]) { live[i] = o; found = 1; break; }
        if (!add && o && live[i] == o) { found = 1; if (remove) live[i] = NULL; break; }
    }
    pthread_mutex_unlock(&live_lock);
    return found;
}
static int64_t call(const char *name, val *a, int n, char r)
{
    vg *o = a[0].p;
    char key[1024], it[512];
    if (!strcmp(name, "CreateVideoGrabber")) {
        o = calloc(1, sizeof *o);
        pthread_mutexattr_t at;
        pthread_mutexattr_init(&at);
        pthread_mutexattr_settype(&at, PTHREAD_MUTEX_RECURSIVE);
        pthread_mutex_init(&o->lock, &at);
        o->sender = a[0].p;
        choose_size(o, 0);
        putd(o, "FrameRate", 25);
        puti(o, "AutoFileNameMinDigits", 3);
        if (!alive(o, 1, 0)) { free(o); return 0; }
        return (int64_t)(intptr_t)o;
    }
    if (!alive(o, 0, 0)) return 0;
    if (!strcmp(name, "DestroyVideoGrabber")) {
        f_Stop(o, a);
        f_ClosePlayer(o, a);
        o->gen++;
        for (int i = 0; i < 400 && o->threads > 0; i++) usleep(5000);
        alive(o, 0, 1);
        while (o->store) { entry *e = o->store; o->store = e->next; if (e->v.t == 'S') free(e->v.s); free(e->key); free(e); }
        free(o->frame);
        free(o);
        return 1;
    }
    for (size_t i = 0; i < sizeof flows / sizeof *flows; i++) if (!strcmp(flows[i].name, name)) return flows[i].fn(o, a);
    if (!strcmp(name, "GetLastFrameBitmapBits") || !strcmp(name, "GetLastFrameBitmapBits2") || !strcmp(name, "GetLastFrameAsHBITMAP")) return last_frame(o, a, n);
    /* the stand-in devices' lists: GetXs, GetXsCount, XIndex(name), GetXName */
    size_t len = strlen(name);
    snprintf(key, sizeof key, "%s", name + (strncmp(name, "Get", 3) ? 0 : 3));
    if (len > 5 && !strcmp(name + len - 5, "Index") && n == 2 && a[1].t == 'S') {
        snprintf(key, sizeof key, "%.*ss", (int)(len - 5), name);
        narrow(a[1].s, it, sizeof it);
        return list(key) ? find_item(list(key), it, 0, 0) : -1;
    }
    if (!strncmp(name, "Get", 3) && list(key) && n == 1) return (int64_t)(intptr_t)bstr(list(key));
    if (!strncmp(name, "Get", 3) && len > 8 && !strcmp(name + len - 5, "Count")) {
        key[strlen(key) - 5] = 0;
        if (list(key)) return count(list(key));
    }
    if (!strncmp(name, "Get", 3) && len > 7 && !strcmp(name + len - 4, "Name") && n == 1) {
        key[strlen(key) - 4] = 0;
        char l[64];
        snprintf(l, sizeof l, "%ss", key);
        if (list(l)) { it[0] = 0; item(list(l), (int)geti(o, key), it, sizeof it); return (int64_t)(intptr_t)bstr(it); }
    }
    /* settings */
    snprintf(key, sizeof key, "Get%s", name + 3);
    if (!strncmp(name, "Set", 3) && strncmp(name, "SetOn", 5) && name[3] != '_' && r == 'I' && !exported(key)) {
        logmsg(o, e_failed, "%s: the engine stand-in has no device, server or drawing for this", name);
        return 0;
    }
    if (!strncmp(name, "Set", 3) && n >= 2) {
        const char *k = name + (name[3] == '_' ? 4 : 3);
        keyof(o, key, sizeof key, k, a, 1, n - 1);
        put(o, key, a[n - 1]);
        return 1;
    }
    if (!strncmp(name, "Get", 3)) {
        int64_t x;
        keyof(o, key, sizeof key, name + 3, a, 1, n);
        pthread_mutex_lock(&o->lock);
        val v = get(o, key);
        double d = v.t == 'D' ? v.d : (double)v.i;
        if (r == 'D') memcpy(&x, &d, sizeof x);
        else if (r == 'P') x = v.t == 'S' ? (int64_t)(intptr_t)bstr_w(v.s) : (int64_t)(intptr_t)v.p;
        else x = v.t == 'D' ? (int64_t)v.d : v.i;
        pthread_mutex_unlock(&o->lock);
        return x;
    }
    logmsg(o, e_failed, "%s: the engine stand-in has no device, server or drawing for this", name);
    return 0;
}

/* ---------- the exports, expanded from entrypoints.h ---------- */
#define CT_P void *
#define CT_I int32_t
#define CT_L int64_t
#define CT_D double
#define CT_S uint16_t *
#define RT_V void
#define RT_I int32_t
#define RT_L int64_t
#define RT_D double
#define RT_P void *
#define PK_P(x) { 'P', { .p = (void *)(x) } }
#define PK_I(x) { 'I', { .i = (x) } }
#define PK_L(x) { 'L', { .i = (x) } }
#define PK_D(x) { 'D', { .d = (x) } }
#define PK_S(x) { 'S', { .s = (x) } }
#define RV_V(x) (void)(x)
#define RV_I(x) (int32_t)(x)
#define RV_L(x) (x)
#define RV_D(x) conv_d(x)
#define RV_P(x) (void *)(intptr_t)(x)
static double conv_d(int64_t x) { double d; memcpy(&d, &x, sizeof d); return d; }

#define NARG(...) NARG_(__VA_ARGS__, 16, 15, 14, 13, 12, 11, 10, 9, 8, 7, 6, 5, 4, 3, 2, 1)
#define NARG_(_1, _2, _3, _4, _5, _6, _7, _8, _9, _10, _11, _12, _13, _14, _15, _16, N, ...) N
#define CAT(a, b) CAT_(a, b)
#define CAT_(a, b) a##b
#define PA_1(t) CT_##t a1
#define PA_2(t, ...) PA_1(__VA_ARGS__), CT_##t a2
#define PA_3(t, ...) PA_2(__VA_ARGS__), CT_##t a3
#define PA_4(t, ...) PA_3(__VA_ARGS__), CT_##t a4
#define PA_5(t, ...) PA_4(__VA_ARGS__), CT_##t a5
#define PA_6(t, ...) PA_5(__VA_ARGS__), CT_##t a6
#define PA_7(t, ...) PA_6(__VA_ARGS__), CT_##t a7
#define PA_8(t, ...) PA_7(__VA_ARGS__), CT_##t a8
#define PA_9(t, ...) PA_8(__VA_ARGS__), CT_##t a9
#define PA_10(t, ...) PA_9(__VA_ARGS__), CT_##t a10
#define PA_11(t, ...) PA_10(__VA_ARGS__), CT_##t a11
#define PA_12(t, ...) PA_11(__VA_ARGS__), CT_##t a12
#define PA_13(t, ...) PA_12(__VA_ARGS__), CT_##t a13
#define PA_14(t, ...) PA_13(__VA_ARGS__), CT_##t a14
#define PA_15(t, ...) PA_14(__VA_ARGS__), CT_##t a15
#define PA_16(t, ...) PA_15(__VA_ARGS__), CT_##t a16
#define PK_1(t) PK_##t(a1)
#define PK_2(t, ...) PK_1(__VA_ARGS__), PK_##t(a2)
#define PK_3(t, ...) PK_2(__VA_ARGS__), PK_##t(a3)
#define PK_4(t, ...) PK_3(__VA_ARGS__), PK_##t(a4)
#define PK_5(t, ...) PK_4(__VA_ARGS__), PK_##t(a5)
#define PK_6(t, ...) PK_5(__VA_ARGS__), PK_##t(a6)
#define PK_7(t, ...) PK_6(__VA_ARGS__), PK_##t(a7)
#define PK_8(t, ...) PK_7(__VA_ARGS__), PK_##t(a8)
#define PK_9(t, ...) PK_8(__VA_ARGS__), PK_##t(a9)
#define PK_10(t, ...) PK_9(__VA_ARGS__), PK_##t(a10)
#define PK_11(t, ...) PK_10(__VA_ARGS__), PK_##t(a11)
#define PK_12(t, ...) PK_11(__VA_ARGS__), PK_##t(a12)
#define PK_13(t, ...) PK_12(__VA_ARGS__), PK_##t(a13)
#define PK_14(t, ...) PK_13(__VA_ARGS__), PK_##t(a14)
#define PK_15(t, ...) PK_14(__VA_ARGS__), PK_##t(a15)
#define PK_16(t, ...) PK_15(__VA_ARGS__), PK_##t(a16)
/* the parameters are listed last first, so that a1 is the first one */
#define REV(...) CAT(REV_, NARG(__VA_ARGS__))(__VA_ARGS__)
#define REV_1(a) a
#define REV_2(a, ...) REV_1(__VA_ARGS__), a
#define REV_3(a, ...) REV_2(__VA_ARGS__), a
#define REV_4(a, ...) REV_3(__VA_ARGS__), a
#define REV_5(a, ...) REV_4(__VA_ARGS__), a
#define REV_6(a, ...) REV_5(__VA_ARGS__), a
#define REV_7(a, ...) REV_6(__VA_ARGS__), a
#define REV_8(a, ...) REV_7(__VA_ARGS__), a
#define REV_9(a, ...) REV_8(__VA_ARGS__), a
#define REV_10(a, ...) REV_9(__VA_ARGS__), a
#define REV_11(a, ...) REV_10(__VA_ARGS__), a
#define REV_12(a, ...) REV_11(__VA_ARGS__), a
#define REV_13(a, ...) REV_12(__VA_ARGS__), a
#define REV_14(a, ...) REV_13(__VA_ARGS__), a
#define REV_15(a, ...) REV_14(__VA_ARGS__), a
#define REV_16(a, ...) REV_15(__VA_ARGS__), a
#define APPLY(m, ...) m(__VA_ARGS__)
#define E(R, N, ...) \
    __attribute__((visibility("default"))) RT_##R N(APPLY(CAT(PA_, NARG(__VA_ARGS__)), REV(__VA_ARGS__))) \
    { val a[] = { APPLY(CAT(PK_, NARG(__VA_ARGS__)), REV(__VA_ARGS__)) }; return RV_##R(call(#N, a, NARG(__VA_ARGS__), #R[0])); }
#include "entrypoints.h"
