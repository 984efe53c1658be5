/* Stand-in for VSSignalLabPkgD16.bpl, the native signal-processing package that the components
 * wrap. Its signal processing is not rebuilt: a native object here is a set of named lists of
 * values, held under the wrappers' property names, with child objects under property names. The
 * stand-in keeps what the wrappers set and hands it back. Built with gcc by stubs/Stubs.csproj. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct list { char name[64]; unsigned n; double *v; struct list *next; } list;
typedef struct obj { char name[64]; list *lists; struct obj *kids, *next; int updates; } obj;

/* The list of that name, appended when make is set; a null object holds no lists. */
static list *find(obj *o, const char *name, int make)
{
    list **p;
    if (!o)
        return NULL;
    for (p = &o->lists; *p; p = &(*p)->next)
        if (!strcmp((*p)->name, name))
            return *p;
    if (!make)
        return NULL;
    *p = calloc(1, sizeof **p);
    snprintf((*p)->name, sizeof (*p)->name, "%s", name);
    return *p;
}

/* New values are zero. */
static void resize(list *l, int n)
{
    if (!l || n < 0)
        return;
    l->v = realloc(l->v, (n ? n : 1) * sizeof *l->v);
    for (; l->n < (unsigned)n; l->n++)
        l->v[l->n] = 0;
    l->n = n;
}

static int count(obj *o, const char *name)
{
    list *l = find(o, name, 0);
    return l ? l->n : 0;
}

/* A value never set reads its default; an index out of range reads 0. */
static double get(obj *o, const char *name, int i, double def)
{
    list *l = find(o, name, 0);
    if (!l)
        return def;
    return i >= 0 && (unsigned)i < l->n ? l->v[i] : 0;
}

/* Overwrites an existing entry; an index out of range writes nothing. */
static void put(obj *o, const char *name, int i, double v)
{
    list *l = find(o, name, 0);
    if (l && i >= 0 && (unsigned)i < l->n)
        l->v[i] = v;
}

static void push(list *l, double v)
{
    if (l) {
        resize(l, l->n + 1);
        l->v[l->n - 1] = v;
    }
}

static void append(obj *o, const char *name, double v)
{
    push(find(o, name, 1), v);
}

static void set(obj *o, const char *name, double v)
{
    if (count(o, name))
        put(o, name, 0, v);
    else
        append(o, name, v);
}

static void free_lists(obj *o)
{
    while (o->lists) {
        list *l = o->lists;
        o->lists = l->next;
        free(l->v);
        free(l);
    }
}

void *Get_Package(void)
{
    static int package;
    return &package;
}

/* The object calls of the Vcl stand-in. */
obj *Vcl_Create(const char *name)
{
    obj *o = calloc(1, sizeof *o);
    snprintf(o->name, sizeof o->name, "%s", name);
    return o;
}

void Vcl_Free(obj *o)
{
    if (!o)
        return;
    while (o->kids) {
        obj *k = o->kids;
        o->kids = k->next;
        Vcl_Free(k);
    }
    free_lists(o);
    free(o);
}

/* The child object under a property name, made on first request and owned by its parent. */
obj *Vcl_Child(obj *o, const char *name)
{
    obj *k;
    if (!o)
        return NULL;
    for (k = o->kids; k; k = k->next)
        if (!strcmp(k->name, name))
            return k;
    k = Vcl_Create(name);
    k->next = o->kids;
    o->kids = k;
    return k;
}

void Vcl_Assign(obj *dst, obj *src)
{
    list *l, *d;
    if (!dst || dst == src)
        return;
    free_lists(dst);
    for (l = src ? src->lists : NULL; l; l = l->next) {
        d = find(dst, l->name, 1);
        resize(d, l->n);
        memcpy(d->v, l->v, l->n * sizeof *l->v);
    }
}

/* Writes the values as text, one entry a list, `Name=v1 v2 ...;`, into at most size bytes of
 * buffer; returns the length of the whole text, so a first call with no buffer sizes it. */
int Vcl_Save(obj *o, char *buffer, int size)
{
    char *text = NULL;
    size_t n = 0;
    FILE *f = open_memstream(&text, &n);
    list *l;
    unsigned i;
    for (l = o ? o->lists : NULL; l; l = l->next) {
        fprintf(f, "%s=", l->name);
        for (i = 0; i < l->n; i++)
            fprintf(f, i ? " %.17g" : "%.17g", l->v[i]);
        fputc(';', f);
    }
    fclose(f);
    if (buffer)
        memcpy(buffer, text, n < (size_t)size ? n : (size_t)size);
    free(text);
    return (int)n;
}

/* Replaces the object's values with those of a text that Vcl_Save wrote. */
void Vcl_Load(obj *o, const char *text, int length)
{
    char *all, *p, *end, *eq, *next;
    list *l;
    double v;
    if (!o)
        return;
    free_lists(o);
    all = strndup(text, length);
    for (p = all; (end = strchr(p, ';')); p = end + 1) {
        *end = 0;
        p += strspn(p, " \t\r\n");
        if (!(eq = strchr(p, '=')))
            continue;
        *eq = 0;
        l = find(o, p, 1);
        for (p = eq + 1; v = strtod(p, &next), next != p; p = next)
            push(l, v);
    }
    free(all);
}

/* Plain properties: each reads its default, the one in the wrapper's DefaultValue, until set. */
#define GETTER(type, prefix, name, def) \
    type prefix##_o_GetProperty_o_##name(obj *o) { return (type)get(o, #name, 0, def); }
#define PROPERTY(type, prefix, name, def) GETTER(type, prefix, name, def) \
    void prefix##_o_SetProperty_o_##name(obj *o, type v) { set(o, #name, v); }
#define UPDATES(prefix) \
    void prefix##_o_Method_o_BeginUpdate(obj *o) { if (o) o->updates++; } \
    void prefix##_o_Method_o_EndUpdate(obj *o) { if (o && o->updates) o->updates--; }

PROPERTY(double, SLCombFilter_o_TSLCombFilter, Coefficient, 0.9)
PROPERTY(unsigned, SLCombFilter_o_TSLCombFilter, Delay, 1000)
PROPERTY(int, SLCombFilter_o_TSLCombFilter, Feed, 0)
PROPERTY(int, SLConjugate_o_TSLConjugate, Flip, 0)
PROPERTY(double, SLFourier_o_TSLFourierBaseComponent, Alpha, 1)
PROPERTY(int, SLFourier_o_TSLFourierBaseComponent, IgnoreDC, 0)
PROPERTY(int, SLRepack_o_TSLRepack, BufferSize, 1024)
PROPERTY(int, SLSignalGen_o_TSLSignalGen, SignalType, 0)
PROPERTY(double, SLSignalGen_o_TSLSignalGen, Phase, 0)
PROPERTY(double, SLSignalGen_o_TSLSignalGen, Amplitude, 20000)
PROPERTY(double, SLSignalGen_o_TSLSignalGen, Frequency, 500)
PROPERTY(double, SLSignalGen_o_TSLSignalGen, Offset, 0)
PROPERTY(double, SLSignalGen_o_TSLSignalGen, Asymmetry, 0)

/* Nothing is generated here, so the generator stands at its initial phase. */
double SLSignalGen_o_TSLSignalGen_o_GetProperty_o_CurrentPhase(obj *o)
{
    return get(o, "Phase", 0, 0);
}

int SLNoiseStats_o_TSLBinMask_o_GetProperty_o_Values(obj *o, int i) { return (int)get(o, "Values", i, 0); }
void SLNoiseStats_o_TSLBinMask_o_SetProperty_o_Values(obj *o, int i, int v) { put(o, "Values", i, v); }
int SLNoiseStats_o_TSLBinMask_o_GetProperty_o_Count(obj *o) { return count(o, "Values"); }
void SLNoiseStats_o_TSLBinMask_o_Method_o_Clear(obj *o) { resize(find(o, "Values", 0), 0); }
void SLNoiseStats_o_TSLBinMask_o_Method_o_Add_o_Integer(obj *o, int v) { append(o, "Values", v); }
UPDATES(SLNoiseStats_o_TSLBinMask)

/* A BiQuad section is three B and three A values: [section, 0..2] of BValues and AValues. */
static int coefficient(int section, int i)
{
    return i >= 0 && i < 3 ? section * 3 + i : -1;
}

int SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_Count(obj *o) { return count(o, "BValues") / 3; }

void SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_Count(obj *o, int n)
{
    resize(find(o, "BValues", 1), 3 * n);
    resize(find(o, "AValues", 1), 3 * n);
}

double SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_BValues(obj *o, int s, int i) { return get(o, "BValues", coefficient(s, i), 0); }
void SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_BValues(obj *o, int s, int i, double v) { put(o, "BValues", coefficient(s, i), v); }
double SLBiQuadIir_o_TSLBiQuads_o_GetProperty_o_AValues(obj *o, int s, int i) { return get(o, "AValues", coefficient(s, i), 0); }
void SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_AValues(obj *o, int s, int i, double v) { put(o, "AValues", coefficient(s, i), v); }
void SLBiQuadIir_o_TSLBiQuads_o_Method_o_Clear(obj *o) { SLBiQuadIir_o_TSLBiQuads_o_SetProperty_o_Count(o, 0); }

void SLBiQuadIir_o_TSLBiQuads_o_Method_o_Add_o_Real_o_Real_o_Real_o_Real_o_Real_o_Real(
    obj *o, double b0, double b1, double b2, double a0, double a1, double a2)
{
    append(o, "BValues", b0);
    append(o, "BValues", b1);
    append(o, "BValues", b2);
    append(o, "AValues", a0);
    append(o, "AValues", a1);
    append(o, "AValues", a2);
}
UPDATES(SLBiQuadIir_o_TSLBiQuads)

/* Analysis results: each getter reads the object's value of that name. */
int SLNoiseStats_o_TSLHarmonicBinResults_o_GetProperty_o_NumHarmonics(obj *o) { return count(o, "HarmonicBin"); }
unsigned SLNoiseStats_o_TSLHarmonicBinResults_o_GetProperty_o_HarmonicBin(obj *o, unsigned i) { return (unsigned)get(o, "HarmonicBin", (int)i, 0); }
GETTER(double, SLNoiseStats_o_TSLHarmonicBinResults, FundBinFractional, 0)
GETTER(unsigned, SLNoiseStats_o_TSLHarmonicBinResults, FundBin, 0)
double SLNoiseStats_o_TSLNoiseStatResults_o_GetProperty_o_Harmonic(obj *o, unsigned i) { return get(o, "Harmonic", (int)i, 0); }
GETTER(double, SLNoiseStats_o_TSLNoiseStatResults, DataMean, 0)
GETTER(double, SLNoiseStats_o_TSLNoiseStatResults, DCDataOffset, 0)
GETTER(double, SLNoiseStats_o_TSLNoiseStatResults, AvgNoise, 0)
GETTER(double, SLNoiseStats_o_TSLNoiseStatResults, IntNoiseFloor, 0)
GETTER(double, SLNoiseStats_o_TSLNoiseStatResults, ENOB, 0)
GETTER(double, SLNoiseStats_o_TSLNoiseStatResults, SINAD, 0)
GETTER(double, SLNoiseStats_o_TSLNoiseStatResults, THD, 0)
GETTER(double, SLNoiseStats_o_TSLNoiseStatResults, SNR, 0)
GETTER(unsigned, SLNoiseStats_o_TSLNoiseStatResults, SFDRBin, 0)
GETTER(double, SLNoiseStats_o_TSLNoiseStatResults, SFDR, 0)
GETTER(double, SLNoiseStats_o_TSLNoiseStatResults, Fundamental, 0)
