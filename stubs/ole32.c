/*
 * Stand-in for the speech engine's COM server, for running NSpeechKitLib under Mono on Linux.
 *
 * This is not the engine: it has no microphone, recognizer, voice or sound device. Mono creates
 * a COM class through CoCreateInstance in "ole32.dll", which it finds as libole32.so on
 * LD_LIBRARY_PATH; this library exports that function and makes the three classes of the
 * library (NChantSRClass, NChantTTSClass, NChantAudioClass). Each object lays out the vtable of
 * its dual default interface in declaration order, answers E_NOTIMPL for the members nobody
 * calls, and has one connection point for its events interface. What the called members report
 * is computed from their arguments: the text given to StartRecording stands for what was said,
 * StartPlayback on text reports its words, and audio files are read and written for real.
 *
 * Build: cc -shared -fPIC -o stubs/libole32.so stubs/ole32.c
 */
#include <stddef.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <wctype.h>

typedef int32_t HRESULT;
typedef uint16_t *BSTR;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;
typedef struct { uint16_t vt, reserved[3]; union { BSTR bstr; int32_t i4; void *p[2]; } v; } VARIANT;

#define S_OK 0
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_FAIL ((HRESULT)0x80004005)
#define E_INVALIDARG ((HRESULT)0x80070057)
#define E_FILENOTFOUND ((HRESULT)0x80070002)
#define E_PATHNOTFOUND ((HRESULT)0x80070003)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define CONNECT_E_NOCONNECTION ((HRESULT)0x80040200)
#define CONNECT_E_CANNOTCONNECT ((HRESULT)0x80040202)
#define VT_BSTR 8

/* Values of the library's enumerations that this stand-in acts on. */
enum { CSRCommand = 6, CSRCommandVocab = 7, CSREvent = 19 };
enum { CRNEventBytes = 48, CRNEventChantCallback = 49, CRNEventPosition = 74 };
enum { CRSEventCommand = 37, CRSEventFile = 39, CRSEventText = 44 };
enum { CCSAudioStop = 4, CCDAudioStart = 11, CCDAudioStop = 12, CCTTSDone = 19, CCTTSWordPosition = 29,
	CCSRFalseRecognition = 32, CCSRHasCommand = 33 };
enum { CPOFile = 2, CPOText = 3, CROText = 5, CRRFile = 2, WM_SETFOCUS = 7 };

static const GUID IID_IUnknown = { 0x00000000, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID_IDispatch = { 0x00020400, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID_IConnectionPointContainer = { 0xB196B284, 0xBAB4, 0x101A, { 0xB6, 0x9C, 0x00, 0xAA, 0x00, 0x34, 0x1D, 0x07 } };
static const GUID IID_IConnectionPoint = { 0xB196B286, 0xBAB4, 0x101A, { 0xB6, 0x9C, 0x00, 0xAA, 0x00, 0x34, 0x1D, 0x07 } };

#define VTBL(p) (*(void ***)(p))
#define MAX_PROPERTY 64

typedef struct { int callback, position, bytes; BSTR text, command, file; } Entry;
typedef struct { int id, enabled, count; BSTR name, *commands; } Vocab;
typedef struct { int cookie; void *sink; } Sink;

typedef struct {
	void **vtbl;		/* the dual default interface, also IUnknown and IDispatch */
	void **cpc_vtbl;	/* IConnectionPointContainer */
	int refs;
	const GUID *iid, *events;
	int numbers[MAX_PROPERTY];
	BSTR strings[MAX_PROPERTY];
	char callbacks[MAX_PROPERTY];
	Entry *entries;
	int nentries;
	Sink *sinks;
	int nsinks, next_cookie;
	Vocab *vocabs;
	int nvocabs;
	FILE *recording;
	BSTR recording_file;
	int recording_format;
} Obj;

typedef struct { void **vtbl; int refs; Obj *owner; } ConnectionPoint;

static HRESULT notimpl(void) { return E_NOTIMPL; }
static int guid_eq(const GUID *a, const GUID *b) { return memcmp(a, b, sizeof(GUID)) == 0; }

/* BSTRs: a 4-byte byte length, then UTF-16 and a 0; Mono frees the ones handed to it. */
static BSTR bstr_new(const uint16_t *s, size_t n)
{
	uint32_t *p = malloc(4 + 2 * n + 2);
	BSTR b = (BSTR)(p + 1);
	p[0] = (uint32_t)(2 * n);
	if (n) memcpy(b, s, 2 * n);
	b[n] = 0;
	return b;
}
static size_t bstr_len(const uint16_t *b) { return b ? ((const uint32_t *)b)[-1] / 2 : 0; }
static BSTR bstr_dup(const uint16_t *b) { return bstr_new(b, bstr_len(b)); }
static void bstr_free(BSTR b) { if (b) free((uint32_t *)b - 1); }
static BSTR variant_string(const VARIANT *v) { return v->vt == VT_BSTR ? v->v.bstr : NULL; }

static char *utf8(const uint16_t *s)
{
	size_t n = bstr_len(s), i;
	char *out = malloc(3 * n + 1), *q = out;
	for (i = 0; i < n; i++) {
		uint32_t c = s[i];
		if (c >= 0xD800 && c < 0xDC00 && i + 1 < n) c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
		if (c < 0x80) *q++ = (char)c;
		else if (c < 0x800) { *q++ = (char)(0xC0 | c >> 6); *q++ = (char)(0x80 | (c & 0x3F)); }
		else if (c < 0x10000) { *q++ = (char)(0xE0 | c >> 12); *q++ = (char)(0x80 | (c >> 6 & 0x3F)); *q++ = (char)(0x80 | (c & 0x3F)); }
		else { *q++ = (char)(0xF0 | c >> 18); *q++ = (char)(0x80 | (c >> 12 & 0x3F)); *q++ = (char)(0x80 | (c >> 6 & 0x3F)); *q++ = (char)(0x80 | (c & 0x3F)); }
	}
	*q = 0;
	return out;
}

/* A growing UTF-16 text, for the XML that the recognizer's events carry. */
typedef struct { uint16_t *p; size_t n; } Text;
static void text_put(Text *t, const uint16_t *s, size_t n)
{
	t->p = realloc(t->p, 2 * (t->n + n) + 2);
	memcpy(t->p + t->n, s, 2 * n);
	t->n += n;
}
static void text_ascii(Text *t, const char *s)
{
	for (; *s; s++) { uint16_t c = (unsigned char)*s; text_put(t, &c, 1); }
}
static void text_xml(Text *t, const uint16_t *s)
{
	size_t i, n = bstr_len(s);
	for (i = 0; i < n; i++)
		switch (s[i]) {
		case '&': text_ascii(t, "&amp;"); break;
		case '<': text_ascii(t, "&lt;"); break;
		case '>': text_ascii(t, "&gt;"); break;
		case '"': text_ascii(t, "&quot;"); break;
		default: text_put(t, s + i, 1);
		}
}
static void text_number(Text *t, int n)
{
	char buf[16];
	snprintf(buf, sizeof buf, "%d", n);
	text_ascii(t, buf);
}

/* IUnknown calls on the sinks handed to Advise. */
static HRESULT com_qi(void *p, const GUID *iid, void **out) { return ((HRESULT (*)(void *, const GUID *, void **))VTBL(p)[0])(p, iid, out); }
static void com_addref(void *p) { ((uint32_t (*)(void *))VTBL(p)[1])(p); }
static void com_release(void *p) { ((uint32_t (*)(void *))VTBL(p)[2])(p); }

/*
 * Calls one method of the events interface on every advised sink: slot 7 is its first method,
 * ClientHasEvent; the recognizer's slots 8 and 9 take a string, freed here, and a number.
 */
static void fire(Obj *o, int slot, Text *text, int value)
{
	int i, n = o->nsinks;
	void **sinks = malloc(sizeof(void *) * (n ? n : 1));
	BSTR b = text ? bstr_new(text->p, text->n) : NULL;
	for (i = 0; i < n; i++) com_addref(sinks[i] = o->sinks[i].sink);
	for (i = 0; i < n; i++) {
		if (slot == 7) ((HRESULT (*)(void *))VTBL(sinks[i])[7])(sinks[i]);
		else ((HRESULT (*)(void *, BSTR, int))VTBL(sinks[i])[slot])(sinks[i], b, value);
		com_release(sinks[i]);
	}
	bstr_free(b);
	free(sinks);
	if (text) free(text->p);
}

static void entry_free(Entry *e) { bstr_free(e->text); bstr_free(e->command); bstr_free(e->file); }

/* Appends a callback the object was asked to report to its event list, then tells the sinks. */
static void report(Obj *o, Entry e)
{
	if (!o->callbacks[e.callback]) { entry_free(&e); return; }
	o->entries = realloc(o->entries, sizeof(Entry) * (o->nentries + 1));
	o->entries[o->nentries++] = e;
	fire(o, 7, NULL, 0);
}

/*
 * Sinks still advised are not released here: Mono releases its last reference from the finalizer,
 * also while unloading a domain, when the sinks' wrappers may be gone already.
 */
static void obj_free(Obj *o)
{
	int i, j;
	for (i = 0; i < MAX_PROPERTY; i++) bstr_free(o->strings[i]);
	for (i = 0; i < o->nentries; i++) entry_free(&o->entries[i]);
	for (i = 0; i < o->nvocabs; i++) {
		for (j = 0; j < o->vocabs[i].count; j++) bstr_free(o->vocabs[i].commands[j]);
		bstr_free(o->vocabs[i].name);
		free(o->vocabs[i].commands);
	}
	if (o->recording) fclose(o->recording);
	bstr_free(o->recording_file);
	free(o->entries);
	free(o->sinks);
	free(o->vocabs);
	free(o);
}

static HRESULT obj_qi(Obj *o, const GUID *iid, void **out)
{
	if (guid_eq(iid, &IID_IUnknown) || guid_eq(iid, &IID_IDispatch) || guid_eq(iid, o->iid)) *out = &o->vtbl;
	else if (guid_eq(iid, &IID_IConnectionPointContainer)) *out = &o->cpc_vtbl;
	else { *out = NULL; return E_NOINTERFACE; }
	__atomic_add_fetch(&o->refs, 1, __ATOMIC_SEQ_CST);
	return S_OK;
}
static uint32_t obj_addref(Obj *o) { return __atomic_add_fetch(&o->refs, 1, __ATOMIC_SEQ_CST); }
static uint32_t obj_release(Obj *o)
{
	int refs = __atomic_sub_fetch(&o->refs, 1, __ATOMIC_SEQ_CST);
	if (!refs) obj_free(o);
	return refs;
}

/* IConnectionPointContainer, at the object's second pointer. */
#define CONTAINER_OBJ(p) ((Obj *)((char *)(p) - offsetof(Obj, cpc_vtbl)))
static HRESULT cpc_qi(void *p, const GUID *iid, void **out) { return obj_qi(CONTAINER_OBJ(p), iid, out); }
static uint32_t cpc_addref(void *p) { return obj_addref(CONTAINER_OBJ(p)); }
static uint32_t cpc_release(void *p) { return obj_release(CONTAINER_OBJ(p)); }
static void *cp_vtbl[];

/* Each connection point handed out is a new object over its owner's sinks. */
static HRESULT cpc_find(void *p, const GUID *iid, ConnectionPoint **out)
{
	Obj *o = CONTAINER_OBJ(p);
	*out = NULL;
	if (!guid_eq(iid, o->events)) return CONNECT_E_NOCONNECTION;
	*out = malloc(sizeof(ConnectionPoint));
	(*out)->vtbl = cp_vtbl;
	(*out)->refs = 1;
	(*out)->owner = o;
	obj_addref(o);
	return S_OK;
}
static void *cpc_vtbl[] = { cpc_qi, cpc_addref, cpc_release, notimpl, cpc_find };

/* IConnectionPoint */
static HRESULT cp_qi(ConnectionPoint *cp, const GUID *iid, void **out)
{
	if (!guid_eq(iid, &IID_IUnknown) && !guid_eq(iid, &IID_IConnectionPoint)) { *out = NULL; return E_NOINTERFACE; }
	__atomic_add_fetch(&cp->refs, 1, __ATOMIC_SEQ_CST);
	*out = cp;
	return S_OK;
}
static uint32_t cp_addref(ConnectionPoint *cp) { return __atomic_add_fetch(&cp->refs, 1, __ATOMIC_SEQ_CST); }
static uint32_t cp_release(ConnectionPoint *cp)
{
	int refs = __atomic_sub_fetch(&cp->refs, 1, __ATOMIC_SEQ_CST);
	if (!refs) { obj_release(cp->owner); free(cp); }
	return refs;
}
static HRESULT cp_advise(ConnectionPoint *cp, void *unknown, int *cookie)
{
	Obj *o = cp->owner;
	void *sink;
	if (com_qi(unknown, o->events, &sink) != S_OK) return CONNECT_E_CANNOTCONNECT;
	o->sinks = realloc(o->sinks, sizeof(Sink) * (o->nsinks + 1));
	o->sinks[o->nsinks].cookie = *cookie = ++o->next_cookie;
	o->sinks[o->nsinks++].sink = sink;
	return S_OK;
}
static HRESULT cp_unadvise(ConnectionPoint *cp, int cookie)
{
	Obj *o = cp->owner;
	int i;
	for (i = 0; i < o->nsinks; i++)
		if (o->sinks[i].cookie == cookie) {
			void *sink = o->sinks[i].sink;
			memmove(o->sinks + i, o->sinks + i + 1, sizeof(Sink) * (--o->nsinks - i));
			com_release(sink);
			return S_OK;
		}
	return CONNECT_E_NOCONNECTION;
}
static void *cp_vtbl[] = { cp_qi, cp_addref, cp_release, notimpl, notimpl, cp_advise, cp_unadvise, notimpl };

/* Members common to the three classes. */
static HRESULT get_number(Obj *o, int property, int *value)
{
	if (property < 0 || property >= MAX_PROPERTY) return E_INVALIDARG;
	*value = o->numbers[property];
	return S_OK;
}
static HRESULT set_number(Obj *o, int property, int value)
{
	if (property < 0 || property >= MAX_PROPERTY) return E_INVALIDARG;
	o->numbers[property] = value;
	return S_OK;
}
static HRESULT get_string(Obj *o, int property, BSTR *value)
{
	if (property < 0 || property >= MAX_PROPERTY) return E_INVALIDARG;
	*value = bstr_dup(o->strings[property]);
	return S_OK;
}
static HRESULT set_string(Obj *o, int property, BSTR value)
{
	if (property < 0 || property >= MAX_PROPERTY) return E_INVALIDARG;
	bstr_free(o->strings[property]);
	o->strings[property] = bstr_dup(value);
	return S_OK;
}
static HRESULT set_callback(Obj *o, int callback, char on)
{
	if (callback < 0 || callback >= MAX_PROPERTY) return E_INVALIDARG;
	o->callbacks[callback] = on;
	return S_OK;
}
static HRESULT register_callback(Obj *o, int callback) { return set_callback(o, callback, 1); }
static HRESULT unregister_callback(Obj *o, int callback) { return set_callback(o, callback, 0); }

static HRESULT get_resource_count(Obj *o, int resource, int index1, int index2, int *count)
{
	if (resource != CSREvent) return E_NOTIMPL;
	*count = o->nentries;
	return S_OK;
}
static HRESULT get_resource_number(Obj *o, int property, int index1, int index2, int index3, int *value)
{
	if (index1 < 0 || index1 >= o->nentries) return E_INVALIDARG;
	switch (property) {
	case CRNEventChantCallback: *value = o->entries[index1].callback; return S_OK;
	case CRNEventPosition: *value = o->entries[index1].position; return S_OK;
	case CRNEventBytes: *value = o->entries[index1].bytes; return S_OK;
	}
	return E_NOTIMPL;
}
static HRESULT get_resource_string(Obj *o, int property, int index1, int index2, int index3, BSTR *value)
{
	if (index1 < 0 || index1 >= o->nentries) return E_INVALIDARG;
	switch (property) {
	case CRSEventText: *value = bstr_dup(o->entries[index1].text); return S_OK;
	case CRSEventCommand: *value = bstr_dup(o->entries[index1].command); return S_OK;
	case CRSEventFile: *value = bstr_dup(o->entries[index1].file); return S_OK;
	}
	return E_NOTIMPL;
}

/* NChantSR: command vocabularies, and StartRecording on text in place of microphone and recognizer. */
static Vocab *find_vocab(Obj *o, int resource, int id)
{
	return resource == CSRCommandVocab && id >= 1 && id <= o->nvocabs ? &o->vocabs[id - 1] : NULL;
}
static HRESULT sr_define_resource(Obj *o, int resource, VARIANT descriptor, int function, int ctrl, int owner, int option, int id, int *result)
{
	Vocab *v;
	if (resource != CSRCommandVocab) return E_NOTIMPL;
	if (!variant_string(&descriptor)) return E_INVALIDARG;
	o->vocabs = realloc(o->vocabs, sizeof(Vocab) * (o->nvocabs + 1));
	v = &o->vocabs[o->nvocabs];
	memset(v, 0, sizeof *v);
	v->name = bstr_dup(variant_string(&descriptor));
	*result = v->id = ++o->nvocabs;
	return S_OK;
}
static HRESULT sr_add_resource(Obj *o, int resource, int id, BSTR command)
{
	Vocab *v = find_vocab(o, CSRCommandVocab, id);
	if (resource != CSRCommand) return E_NOTIMPL;
	if (!v) return E_INVALIDARG;
	v->commands = realloc(v->commands, sizeof(BSTR) * (v->count + 1));
	v->commands[v->count++] = bstr_dup(command);
	return S_OK;
}
static HRESULT sr_enable_resource(Obj *o, int resource, int id)
{
	Vocab *v = find_vocab(o, resource, id);
	Text xml = { 0 };
	int i;
	if (!v) return E_INVALIDARG;
	v->enabled = 1;
	text_ascii(&xml, "<CommandTable ID=\"");
	text_number(&xml, v->id);
	text_ascii(&xml, "\" Name=\"");
	text_xml(&xml, v->name);
	text_ascii(&xml, "\">");
	for (i = 0; i < v->count; i++) {
		text_ascii(&xml, "<Command>");
		text_xml(&xml, v->commands[i]);
		text_ascii(&xml, "</Command>");
	}
	text_ascii(&xml, "</CommandTable>");
	fire(o, 8, &xml, v->id);
	return S_OK;
}
static HRESULT sr_disable_resource(Obj *o, int resource, int id)
{
	Vocab *v = find_vocab(o, resource, id);
	if (!v) return E_INVALIDARG;
	v->enabled = 0;
	return S_OK;
}
static HRESULT sr_is_resource_enabled(Obj *o, int resource, int id, int16_t *enabled)
{
	Vocab *v = find_vocab(o, resource, id);
	if (!v) return E_INVALIDARG;
	*enabled = v->enabled ? -1 : 0;
	return S_OK;
}
static int same_text(const uint16_t *a, const uint16_t *b)
{
	size_t i, n = bstr_len(a);
	if (n != bstr_len(b)) return 0;
	for (i = 0; i < n; i++)
		if (towlower(a[i]) != towlower(b[i])) return 0;
	return 1;
}
static HRESULT sr_start_recording(Obj *o, VARIANT recording, int size, int object, int format, VARIANT result, int result_type, int result_format, int style)
{
	BSTR said = variant_string(&recording);
	Entry e = { CCSRFalseRecognition };
	int i, j;
	if (object != CROText) return E_NOTIMPL;
	if (!said) return E_INVALIDARG;
	for (i = 0; i < o->nvocabs && !e.command; i++)
		for (j = 0; j < o->vocabs[i].count && o->vocabs[i].enabled && !e.command; j++)
			if (same_text(said, o->vocabs[i].commands[j])) {
				e.callback = CCSRHasCommand;
				e.command = bstr_dup(o->vocabs[i].commands[j]);
			}
	e.text = bstr_dup(said);
	report(o, e);
	return S_OK;
}
static HRESULT stop_recording(Obj *o) { return S_OK; }
static HRESULT sr_window_proc(Obj *o, int hwnd, int message, int wparam, int lparam)
{
	Text xml = { 0 };
	if (message != WM_SETFOCUS) return S_OK;
	text_ascii(&xml, "<FocusControl hWnd=\"");
	text_number(&xml, hwnd);
	text_ascii(&xml, "\"/>");
	fire(o, 9, &xml, hwnd);
	return S_OK;
}

/* NChantTTS: speaking a text reports each word with its offset, then that it is done. */
static HRESULT tts_start_playback(Obj *o, VARIANT playback, int size, int object, int format, VARIANT result, int result_type, int result_format, int style)
{
	BSTR text = variant_string(&playback);
	size_t n = bstr_len(text), i = 0, start;
	if (object != CPOText) return E_NOTIMPL;
	if (!n) return E_INVALIDARG;
	while (i < n) {
		while (i < n && iswspace(text[i])) i++;
		for (start = i; i < n && !iswspace(text[i]); i++);
		if (i > start) report(o, (Entry){ CCTTSWordPosition, (int)start, 0, bstr_new(text + start, i - start) });
	}
	report(o, (Entry){ CCTTSDone });
	return S_OK;
}
static HRESULT tts_get_resource_count(Obj *o, int resource, int index, int *count) { return get_resource_count(o, resource, index, 0, count); }
static HRESULT tts_get_resource_number(Obj *o, int property, int index1, int index2, int *value) { return get_resource_number(o, property, index1, index2, 0, value); }
static HRESULT tts_get_resource_string(Obj *o, int property, int index1, int index2, BSTR *value) { return get_resource_string(o, property, index1, index2, 0, value); }

/* NChantAudio: files played and recorded on a device with no sound. */
static HRESULT audio_start_playback(Obj *o, int device, VARIANT playback, int size, int object, int format, int style)
{
	BSTR file = variant_string(&playback);
	struct stat st;
	char *path;
	int found;
	if (object != CPOFile) return E_NOTIMPL;
	if (!file) return E_INVALIDARG;
	path = utf8(file);
	found = stat(path, &st) == 0 && S_ISREG(st.st_mode);
	free(path);
	if (!found) return E_FILENOTFOUND;
	report(o, (Entry){ CCDAudioStart, 0, 0, NULL, NULL, bstr_dup(file) });
	report(o, (Entry){ CCDAudioStop, 0, (int)st.st_size, NULL, NULL, bstr_dup(file) });
	return S_OK;
}
static HRESULT audio_start_recording(Obj *o, int device, VARIANT recording, int result_type, int format)
{
	BSTR file = variant_string(&recording);
	char *path;
	if (result_type != CRRFile) return E_NOTIMPL;
	if (!file || format < 4 || format > 39) return E_INVALIDARG;
	if (o->recording) return E_FAIL;
	path = utf8(file);
	o->recording = fopen(path, "wb");
	free(path);
	if (!o->recording) return E_PATHNOTFOUND;
	o->recording_file = bstr_dup(file);
	o->recording_format = format;
	return S_OK;
}
static void put16(uint8_t *p, int v) { p[0] = (uint8_t)v; p[1] = (uint8_t)(v >> 8); }
static void put32(uint8_t *p, int v) { put16(p, v); put16(p + 2, v >> 16); }
static HRESULT audio_stop_recording(Obj *o)
{
	/* The PCM formats come four to a rate from 4 on: 8-bit mono, 8-bit stereo, 16-bit mono, 16-bit stereo. */
	static const int rates[] = { 8000, 11025, 12000, 16000, 22050, 24000, 32000, 44100, 48000 };
	int f = o->recording_format - 4, rate = rates[f / 4], bits = f % 4 >= 2 ? 16 : 8, channels = f % 2 + 1;
	uint8_t h[44] = "RIFF\0\0\0\0WAVEfmt \0\0\0\0\0\0\0\0\0\0\0\0\0\0\0\0\0\0\0\0data";
	if (!o->recording) return S_OK;
	put32(h + 4, 36);
	put32(h + 16, 16);
	put16(h + 20, 1);
	put16(h + 22, channels);
	put32(h + 24, rate);
	put32(h + 28, rate * channels * bits / 8);
	put16(h + 32, channels * bits / 8);
	put16(h + 34, bits);
	put32(h + 40, 0);
	fwrite(h, 1, sizeof h, o->recording);
	fclose(o->recording);
	o->recording = NULL;
	report(o, (Entry){ CCSAudioStop, 0, 0, NULL, NULL, o->recording_file });
	o->recording_file = NULL;
	return S_OK;
}

/* Vtables in each interface's declaration order, after IUnknown's 3 and IDispatch's 4 slots. */
#define UNKNOWN_SLOTS [0] = obj_qi, [1] = obj_addref, [2] = obj_release
static void *sr_vtbl[51] = { [0 ... 50] = notimpl, UNKNOWN_SLOTS,
	[7] = sr_add_resource, [10] = sr_define_resource, [11] = sr_disable_resource, [14] = sr_enable_resource,
	[18] = get_number, [20] = get_resource_count, [22] = get_resource_number, [23] = get_resource_string,
	[24] = get_string, [28] = sr_is_resource_enabled, [35] = register_callback, [41] = set_number,
	[42] = set_string, [45] = sr_start_recording, [46] = stop_recording, [47] = unregister_callback,
	[50] = sr_window_proc };
static void *tts_vtbl[43] = { [0 ... 42] = notimpl, UNKNOWN_SLOTS,
	[13] = get_number, [15] = tts_get_resource_count, [17] = tts_get_resource_number,
	[18] = tts_get_resource_string, [19] = get_string, [27] = register_callback, [33] = set_number,
	[34] = set_string, [37] = tts_start_playback, [39] = unregister_callback };
static void *audio_vtbl[28] = { [0 ... 27] = notimpl, UNKNOWN_SLOTS,
	[7] = get_number, [8] = get_resource_count, [10] = get_resource_number, [11] = get_resource_string,
	[13] = register_callback, [17] = set_number, [18] = set_string, [20] = audio_start_playback,
	[21] = audio_start_recording, [23] = audio_stop_recording, [24] = unregister_callback };

static const struct { GUID clsid, iid, events; void **vtbl; } classes[] = {
	{ /* NChantSRClass, INChantSR, _INChantSREvents */
		{ 0x258F8ADF, 0x9A5B, 0x4D89, { 0xAD, 0xA5, 0xBB, 0xBA, 0x64, 0x5B, 0x6C, 0x58 } },
		{ 0x70F4434F, 0x11C7, 0x4C75, { 0x96, 0xDF, 0x61, 0xA2, 0xA7, 0xF4, 0xBE, 0x75 } },
		{ 0x91BA00CB, 0xADA7, 0x4DE7, { 0x9A, 0x9A, 0x5A, 0x30, 0x61, 0x1C, 0xCE, 0xE6 } }, sr_vtbl },
	{ /* NChantTTSClass, INChantTTS, _INChantTTSEvents */
		{ 0x6F28F958, 0x1033, 0x4C9E, { 0xAF, 0xA3, 0xFF, 0xD0, 0xFA, 0xE3, 0x78, 0xD1 } },
		{ 0x67D96148, 0xD56F, 0x4C93, { 0xAA, 0xAF, 0x7E, 0x62, 0x35, 0x49, 0xD4, 0x6A } },
		{ 0xDB9F6080, 0x90C3, 0x447D, { 0x88, 0x64, 0x35, 0xB6, 0x21, 0xB3, 0xFE, 0xBF } }, tts_vtbl },
	{ /* NChantAudioClass, INChantAudio, _INChantAudioEvents */
		{ 0x0CC84CE9, 0xE532, 0x4509, { 0xB0, 0x5E, 0x25, 0xD5, 0x9A, 0x08, 0xEA, 0xC1 } },
		{ 0xBD67DA12, 0x0D9D, 0x4600, { 0x8C, 0x0A, 0xCD, 0x64, 0x33, 0x95, 0xA0, 0x06 } },
		{ 0x744E864B, 0x0CEF, 0x426E, { 0xBF, 0x97, 0x3C, 0x8B, 0xF6, 0x1B, 0xFE, 0xEE } }, audio_vtbl },
};

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out)
{
	size_t i;
	*out = NULL;
	for (i = 0; i < sizeof classes / sizeof classes[0]; i++)
		if (guid_eq(clsid, &classes[i].clsid)) {
			Obj *o = calloc(1, sizeof(Obj));
			HRESULT hr;
			o->vtbl = classes[i].vtbl;
			o->cpc_vtbl = cpc_vtbl;
			o->iid = &classes[i].iid;
			o->events = &classes[i].events;
			hr = obj_qi(o, iid, out);
			if (hr != S_OK) free(o);
			return hr;
		}
	return REGDB_E_CLASSNOTREG;
}
