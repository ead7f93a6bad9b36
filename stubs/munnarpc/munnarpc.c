/*
 * munnarpc stand-in: a plain C replacement for the native tracker library ("munnarpc", the
 * SWIG-wrapped MIL/tellalor tracker) that the app's binding (src/milpcPINVOKE*.cs) loads. The
 * real library cannot be had. This one exports only the CSharp_* entry points the program and
 * its tests reach, each with real state behind it; no image processing, no canned results.
 *
 * Camera: an image file. Its path comes from the environment variable MUNNARPC_CAMERA when the
 * tracker starts (MILThread_Start), unless munnarpc_set_camera(path) (stand-in only) has named
 * one; munnarpc_set_camera may change it at any time, NULL means no camera. The file is re-read
 * on every poll (MILThread_RequestImg), so its content may change between polls; a missing file
 * is an empty image.
 *
 * Pages: the marker images added to the NFT database (Options.NFTBasedDB.AddNFT) are read when
 * added. Each poll fills results.Vec with one result per added marker, in order: PageIdx = its
 * index, FoundFlag = the camera file's bytes equal that marker file's bytes. Only while
 * SetRunFrameTrack(true); otherwise Vec is empty.
 *
 * Recognition (word/encyclopedia cards): Options.Recognizer.loadMarker(model) reads a plain text
 * file with one card image path per line (relative paths are relative to the model file's
 * folder); the 0-based line number is the recognition id. loadMarker replaces the loaded cards,
 * clearMarker drops them. While SetRunRecognition(true), RecognitionID = the first card whose
 * bytes equal the camera file, else -1; IsRecognitionAim = a card is recognised and setAim has
 * been called since the cards were loaded or cleared.
 *
 * NFT stats: while SetRunNFTStats(true), Stats.Overall = the best, over the added markers, share
 * of byte positions at which camera and marker files agree, divided by the longer length:
 * 1.0 exactly when the camera shows a marker file, near 0 for unrelated images. Otherwise 0.
 *
 * Marker size (MILThread_GetMarkerSize): width and height in pixels read from the marker file's
 * PNG, JPEG, GIF or BMP header; 0 x 0 when the format is not recognised.
 *
 * Camera image size: the width/height passed to MILThread_Init (480 x 360 before it).
 *
 * Movie player (one for the library): its status is computed from the calls and decodes nothing.
 * PlayFile plays a file that can be opened and stops (status 0) on one that cannot; Pause pauses a
 * playing movie, Play plays the opened file again, Stop stops it. A movie never ends by itself,
 * so the loop flag changes nothing.
 *
 * Marshalling as in the binding: bool is a 4-byte int, strings are UTF-8 char*, HandleRef and
 * IntPtr are pointers. new_X allocates, delete_X frees; getters of nested objects return
 * pointers into their owner. Not thread-safe: call from one thread.
 */
#include <stdlib.h>
#include <string.h>
#include <stdio.h>

#ifdef _WIN32
#define EXPORT __declspec(dllexport)
#else
#define EXPORT __attribute__((visibility("default")))
#endif

/* --- errors: SWIG's argument-exception callbacks (registered by milpcPINVOKE) --- */
typedef void (*arg_cb)(const char *message, const char *param);
static arg_cb cb_argument, cb_null, cb_out_of_range;

EXPORT void SWIGRegisterExceptionArgumentCallbacks_milpc(arg_cb argument, arg_cb null, arg_cb out_of_range) {
  cb_argument = argument; cb_null = null; cb_out_of_range = out_of_range;
}
static int bad_index(int i, size_t n) {
  if (i >= 0 && (size_t)i < n) return 0;
  if (cb_out_of_range) cb_out_of_range("index", "index");
  return 1;
}

/* --- growable array of fixed-size items --- */
typedef struct { char *items; size_t n, cap; } vec;
static void *vec_at(vec *v, size_t item_size, size_t i) { return v->items + item_size * i; }
static void *vec_push(vec *v, size_t item_size) {
  if (v->n == v->cap) {
    size_t cap = v->cap ? v->cap * 2 : 8;
    char *items = realloc(v->items, item_size * cap);
    if (!items) abort();
    v->items = items; v->cap = cap;
  }
  memset(v->items + item_size * v->n, 0, item_size);
  return v->items + item_size * v->n++;
}
static void vec_free(vec *v) { free(v->items); v->items = NULL; v->n = v->cap = 0; }

/* --- files --- */
typedef struct { char *path; unsigned char *bytes; size_t len; int ok; } image;

static int read_file(const char *path, unsigned char **bytes, size_t *len) {
  *bytes = NULL; *len = 0;
  FILE *f = path && *path ? fopen(path, "rb") : NULL;
  if (!f) return 0;
  size_t cap = 1 << 16, n = 0, r;
  unsigned char *b = malloc(cap);
  while (b && (r = fread(b + n, 1, cap - n, f)) > 0) {
    n += r;
    if (n == cap) { unsigned char *g = realloc(b, cap *= 2); if (!g) { free(b); b = NULL; } else b = g; }
  }
  fclose(f);
  if (!b) return 0;
  *bytes = b; *len = n;
  return 1;
}
static void image_load(image *im, const char *path) {
  im->path = strdup(path ? path : "");
  im->ok = read_file(im->path, &im->bytes, &im->len);
}
static void image_free(image *im) { free(im->path); free(im->bytes); memset(im, 0, sizeof *im); }
static int same_bytes(const image *a, const unsigned char *b, size_t len, int b_ok) {
  return a->ok && b_ok && a->len == len && memcmp(a->bytes, b, len) == 0;
}

/* --- plain structs of the binding --- */
typedef struct { int Width, Height; } milSize;
typedef struct { int FoundFlag; int PageIdx; } milTrackResult;
typedef struct { float Overall; } tellalorNFTStats;
typedef struct {
  int IsNew;
  tellalorNFTStats Stats;
  vec Vec;              /* of milTrackResult */
  int RecognitionID;
  int IsRecognitionAim;
} milTrackResults;
typedef struct { image img; milSize size; } nft_marker;
typedef struct { vec markers; } tellalorNFTBasedDB;   /* of nft_marker */
typedef struct { vec cards; int aimX, aimY, aimSet; } tellalorRecognition;   /* of image */
typedef struct {
  int TrackOptions;
  double FilterRotWeight, FilterTransWeight;
  int IsColAR;
  tellalorNFTBasedDB NFTBasedDB;
  tellalorRecognition Recognizer;
} tellalorTrackOptions;

enum { TRACKOPT_ENABLE_MIRROR = 1 };

static tellalorTrackOptions Options;

/* --- tracker thread state --- */
static struct {
  int started, camIdx, width, height, threadMode, pixelFormat;
  float fps;
  int runFrameTrack, runRecognition, runNFTStats;
  int nftSize; double nftScale;
  char *camera; int cameraSet;
} tracker = { .width = 480, .height = 360, .fps = 30.f };

EXPORT void munnarpc_set_camera(const char *path) {
  free(tracker.camera);
  tracker.camera = path ? strdup(path) : NULL;
  tracker.cameraSet = 1;
}

/* --- results --- */
EXPORT milTrackResults *CSharp_new_milTrackResults(void) {
  milTrackResults *r = calloc(1, sizeof *r);
  if (r) r->RecognitionID = -1;
  return r;
}
EXPORT void CSharp_delete_milTrackResults(milTrackResults *r) { if (r) { vec_free(&r->Vec); free(r); } }
EXPORT int CSharp_milTrackResults_IsNew_get(milTrackResults *r) { return r->IsNew; }
EXPORT vec *CSharp_milTrackResults_Vec_get(milTrackResults *r) { return &r->Vec; }
EXPORT tellalorNFTStats *CSharp_milTrackResults_Stats_get(milTrackResults *r) { return &r->Stats; }
EXPORT int CSharp_milTrackResults_RecognitionID_get(milTrackResults *r) { return r->RecognitionID; }
EXPORT int CSharp_milTrackResults_IsRecognitionAim_get(milTrackResults *r) { return r->IsRecognitionAim; }
EXPORT float CSharp_tellalorNFTStats_Overall_get(tellalorNFTStats *s) { return s->Overall; }
EXPORT unsigned CSharp_vecResult_size(vec *v) { return (unsigned)v->n; }
EXPORT milTrackResult *CSharp_vecResult_getitem(vec *v, int i) {
  return bad_index(i, v->n) ? NULL : vec_at(v, sizeof(milTrackResult), i);
}
EXPORT int CSharp_milTrackResult_FoundFlag_get(milTrackResult *r) { return r->FoundFlag; }
EXPORT int CSharp_milTrackResult_PageIdx_get(milTrackResult *r) { return r->PageIdx; }
EXPORT int CSharp_milSize_Width_get(milSize *s) { return s->Width; }
EXPORT int CSharp_milSize_Height_get(milSize *s) { return s->Height; }

/* --- options --- */
EXPORT tellalorTrackOptions *CSharp_Options_get(void) { return &Options; }
EXPORT tellalorRecognition *CSharp_tellalorTrackOptions_Recognizer_get(tellalorTrackOptions *o) { return &o->Recognizer; }
EXPORT tellalorNFTBasedDB *CSharp_tellalorTrackOptions_NFTBasedDB_get(tellalorTrackOptions *o) { return &o->NFTBasedDB; }
EXPORT void CSharp_tellalorTrackOptions_IsColAR_set(tellalorTrackOptions *o, int v) { o->IsColAR = v; }
EXPORT int CSharp_tellalorTrackOptions_IsColAR_get(tellalorTrackOptions *o) { return o->IsColAR; }
EXPORT void CSharp_tellalorTrackOptions_FilterRotWeight_set(tellalorTrackOptions *o, double v) { o->FilterRotWeight = v; }
EXPORT double CSharp_tellalorTrackOptions_FilterRotWeight_get(tellalorTrackOptions *o) { return o->FilterRotWeight; }
EXPORT void CSharp_tellalorTrackOptions_FilterTransWeight_set(tellalorTrackOptions *o, double v) { o->FilterTransWeight = v; }
EXPORT double CSharp_tellalorTrackOptions_FilterTransWeight_get(tellalorTrackOptions *o) { return o->FilterTransWeight; }
EXPORT void CSharp_tellalorTrackOptions_TrackOptions_set(tellalorTrackOptions *o, int v) { o->TrackOptions = v; }
EXPORT int CSharp_tellalorTrackOptions_TrackOptions_get(tellalorTrackOptions *o) { return o->TrackOptions; }
EXPORT int CSharp_TRACKOPT_ENABLE_MIRROR_get(void) { return TRACKOPT_ENABLE_MIRROR; }

/* --- NFT database (page markers) --- */
static unsigned be16(const unsigned char *p) { return (unsigned)p[0] << 8 | p[1]; }
static unsigned le16(const unsigned char *p) { return (unsigned)p[1] << 8 | p[0]; }
static unsigned be32(const unsigned char *p) { return be16(p) << 16 | be16(p + 2); }
static int le32(const unsigned char *p) { return (int)(le16(p) | le16(p + 2) << 16); }

static milSize image_size(const unsigned char *b, size_t n) {
  milSize s = { 0, 0 };
  if (n >= 24 && memcmp(b, "\x89PNG", 4) == 0) {
    s.Width = (int)be32(b + 16); s.Height = (int)be32(b + 20);
  } else if (n >= 10 && memcmp(b, "GIF8", 4) == 0) {
    s.Width = (int)le16(b + 6); s.Height = (int)le16(b + 8);
  } else if (n >= 26 && b[0] == 'B' && b[1] == 'M') {
    s.Width = abs(le32(b + 18)); s.Height = abs(le32(b + 22));
  } else if (n >= 4 && b[0] == 0xFF && b[1] == 0xD8) {
    size_t i = 2;
    while (i + 9 < n) {
      unsigned m = b[i + 1];
      if (b[i] != 0xFF || m == 0xFF) { i++; continue; }
      if (m == 0x01 || (m >= 0xD0 && m <= 0xD8)) { i += 2; continue; }
      if (m >= 0xC0 && m <= 0xCF && m != 0xC4 && m != 0xC8 && m != 0xCC) {
        s.Height = (int)be16(b + i + 5); s.Width = (int)be16(b + i + 7);
        break;
      }
      i += 2 + be16(b + i + 2);
    }
  }
  return s;
}

/* Adds at the end even when the file cannot be read, so indexes stay those of the caller's
 * list; returns whether it was read. */
EXPORT int CSharp_tellalorNFTBasedDB_AddNFT__SWIG_1(tellalorNFTBasedDB *db, const char *path) {
  nft_marker *m = vec_push(&db->markers, sizeof(nft_marker));
  image_load(&m->img, path);
  m->size = image_size(m->img.bytes, m->img.len);
  return m->img.ok;
}
EXPORT void CSharp_tellalorNFTBasedDB_Clear(tellalorNFTBasedDB *db) {
  for (size_t i = 0; i < db->markers.n; i++) image_free(&((nft_marker *)vec_at(&db->markers, sizeof(nft_marker), i))->img);
  vec_free(&db->markers);
}

/* --- recognizer (cards) --- */
EXPORT void CSharp_tellalorRecognition_clearMarker(tellalorRecognition *r) {
  for (size_t i = 0; i < r->cards.n; i++) image_free(vec_at(&r->cards, sizeof(image), i));
  vec_free(&r->cards);
  r->aimSet = 0;
}
EXPORT int CSharp_tellalorRecognition_loadMarker(tellalorRecognition *r, const char *model) {
  unsigned char *text; size_t len;
  CSharp_tellalorRecognition_clearMarker(r);
  if (!read_file(model, &text, &len)) return 0;
  const char *slash = strrchr(model, '/');
  size_t dirlen = slash ? (size_t)(slash - model + 1) : 0;
  size_t start = 0;
  while (start < len) {
    size_t end = start;
    while (end < len && text[end] != '\n') end++;
    size_t e = end;
    while (e > start && (text[e - 1] == '\r' || text[e - 1] == ' ' || text[e - 1] == '\t')) e--;
    size_t linelen = e - start;
    int rel = linelen && text[start] != '/';
    char *path = malloc((rel ? dirlen : 0) + linelen + 1);
    if (!path) abort();
    if (rel) memcpy(path, model, dirlen);
    memcpy(path + (rel ? dirlen : 0), text + start, linelen);
    path[(rel ? dirlen : 0) + linelen] = 0;
    image *card = vec_push(&r->cards, sizeof(image));
    if (linelen) image_load(card, path); else card->path = strdup("");
    free(path);
    start = end + 1;
  }
  free(text);
  return 1;
}
EXPORT void CSharp_tellalorRecognition_setAim(tellalorRecognition *r, int x, int y) { r->aimX = x; r->aimY = y; r->aimSet = 1; }

/* --- tracker thread --- */
/* (camera index, width, height, fps, thread mode, pixel format) */
/* A new tracker session: nothing runs and no page or card is loaded until the app says so. */
EXPORT void CSharp_MILThread_Init__SWIG_4(int camIdx, int width, int height, float fps, int threadMode, int pixelFormat) {
  tracker.camIdx = camIdx; tracker.width = width; tracker.height = height; tracker.fps = fps; tracker.threadMode = threadMode; tracker.pixelFormat = pixelFormat;
  tracker.runFrameTrack = tracker.runRecognition = tracker.runNFTStats = 0;
  CSharp_tellalorNFTBasedDB_Clear(&Options.NFTBasedDB);
  CSharp_tellalorRecognition_clearMarker(&Options.Recognizer);
}
EXPORT void CSharp_MILThread_Start(void) {
  if (!tracker.cameraSet) { free(tracker.camera); tracker.camera = getenv("MUNNARPC_CAMERA") ? strdup(getenv("MUNNARPC_CAMERA")) : NULL; }
  tracker.started = 1;
}
EXPORT void CSharp_MILThread_Stop__SWIG_1(void) { tracker.started = 0; }
EXPORT void CSharp_MILThread_SwitchCamera(void) { tracker.camIdx = !tracker.camIdx; }
EXPORT int CSharp_MILThread_GetCamImageWidth(void) { return tracker.width; }
EXPORT int CSharp_MILThread_GetCamImageHeight(void) { return tracker.height; }
EXPORT void CSharp_MILThread_SetNFTSize__SWIG_0(int size, double scale) { tracker.nftSize = size; tracker.nftScale = scale; }
EXPORT void CSharp_MILThread_SetRunFrameTrack(int on) { tracker.runFrameTrack = on; }
EXPORT void CSharp_MILThread_SetRunRecognition(int on) { tracker.runRecognition = on; }
EXPORT void CSharp_MILThread_SetRunNFTStats(int on) { tracker.runNFTStats = on; }
EXPORT int CSharp_MILThread_IsRunningFrameTrack(void) { return tracker.runFrameTrack; }
EXPORT int CSharp_MILThread_IsRunningRecognition(void) { return tracker.runRecognition; }
EXPORT int CSharp_MILThread_IsRunningNFTStats(void) { return tracker.runNFTStats; }

/* --- movie player: status as the binding's VideoStatus --- */
enum { VID_STATUS_STOPPED, VID_STATUS_PLAYING, VID_STATUS_PAUSED };
static struct { int opened, status; } movie;
EXPORT void CSharp_MIL_MoviePlayerPlayFile__SWIG_0(const char *path, int loop) {
  FILE *f = path && *path ? fopen(path, "rb") : NULL;
  (void)loop;
  movie.opened = f != NULL;
  movie.status = f ? VID_STATUS_PLAYING : VID_STATUS_STOPPED;
  if (f) fclose(f);
}
EXPORT void CSharp_MIL_MoviePlayerPlay(void) { if (movie.opened) movie.status = VID_STATUS_PLAYING; }
EXPORT void CSharp_MIL_MoviePlayerPause(void) { if (movie.status == VID_STATUS_PLAYING) movie.status = VID_STATUS_PAUSED; }
EXPORT void CSharp_MIL_MoviePlayerStop(void) { movie.status = VID_STATUS_STOPPED; }
EXPORT int CSharp_MIL_MoviePlayerGetStatus(void) { return movie.status; }

/* Pointer into the database entry: valid until the next AddNFT or Clear. NULL for a bad index. */
EXPORT milSize *CSharp_MILThread_GetMarkerSize(unsigned idx) {
  vec *m = &Options.NFTBasedDB.markers;
  return idx < m->n ? &((nft_marker *)vec_at(m, sizeof(nft_marker), idx))->size : NULL;
}

static float similarity(const unsigned char *a, size_t na, const image *m) {
  size_t n = na < m->len ? na : m->len, same = 0, longer = na > m->len ? na : m->len;
  for (size_t i = 0; i < n; i++) same += a[i] == m->bytes[i];
  return longer ? (float)same / (float)longer : 0.f;
}

/* One poll: reads the camera file and fills the results (see the top comment). */
EXPORT void CSharp_MILThread_RequestImg(milTrackResults *r) {
  r->IsNew = tracker.started;
  r->Vec.n = 0; r->Stats.Overall = 0.f; r->RecognitionID = -1; r->IsRecognitionAim = 0;
  if (!tracker.started) return;
  unsigned char *cam; size_t len;
  int ok = read_file(tracker.camera, &cam, &len);
  vec *markers = &Options.NFTBasedDB.markers;
  for (size_t i = 0; tracker.runFrameTrack && i < markers->n; i++) {
    nft_marker *m = vec_at(markers, sizeof(nft_marker), i);
    milTrackResult *res = vec_push(&r->Vec, sizeof(milTrackResult));
    res->PageIdx = (int)i;
    res->FoundFlag = same_bytes(&m->img, cam, len, ok);
  }
  for (size_t i = 0; tracker.runNFTStats && ok && i < markers->n; i++) {
    float s = similarity(cam, len, &((nft_marker *)vec_at(markers, sizeof(nft_marker), i))->img);
    if (s > r->Stats.Overall) r->Stats.Overall = s;
  }
  tellalorRecognition *rec = &Options.Recognizer;
  for (size_t i = 0; tracker.runRecognition && i < rec->cards.n; i++) {
    if (same_bytes(vec_at(&rec->cards, sizeof(image), i), cam, len, ok)) {
      r->RecognitionID = (int)i;
      r->IsRecognitionAim = rec->aimSet;
      break;
    }
  }
  free(cam);
}
