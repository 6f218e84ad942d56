/*
 * Stand-in for the Eureka COM server and for the Windows COM activation (ole32.dll) that reaches
 * it, neither of which can be had here. Mono creates a [ComImport] class through CoCreateInstance
 * in ole32.dll; this one creates the Additive object for the AdditiveClass CLSID only and answers
 * class-not-registered for any other. The object answers IUnknown, IDispatch and
 * IEurekaAdditiveDisp; the four IDispatch slots answer not-implemented, and ReadFromFile (slot 7)
 * reads the file that its BSTR path names and returns true when it could.
 * The build compiles it with gcc into libole32.so; the system loader finds it through
 * LD_LIBRARY_PATH.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef uint16_t *BSTR;
typedef struct { uint32_t Data1; uint16_t Data2, Data3; uint8_t Data4[8]; } GUID;

enum {
    S_OK = 0,
    E_NOTIMPL = (int32_t)0x80004001,
    E_NOINTERFACE = (int32_t)0x80004002,
    E_POINTER = (int32_t)0x80004003,
    E_OUTOFMEMORY = (int32_t)0x8007000E,
    CLASS_E_NOAGGREGATION = (int32_t)0x80040110,
    REGDB_E_CLASSNOTREG = (int32_t)0x80040154
};

static const GUID CLSID_AdditiveClass = { 0xAB97BFBE, 0x9841, 0x4B00, { 0xA1, 0x46, 0x9D, 0x12, 0xC7, 0x0E, 0x8C, 0x17 } };
static const GUID IID_IEurekaAdditiveDisp = { 0x5B1C2A3E, 0x7F0D, 0x4E51, { 0x9C, 0x62, 0x1D, 0x7A, 0x4B, 0x0E, 0x8F, 0x23 } };
static const GUID IID_IUnknown = { 0x00000000, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID_IDispatch = { 0x00020400, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };

typedef struct Additive Additive;

typedef struct {
    HRESULT (*QueryInterface)(Additive *self, const GUID *iid, void **object);
    uint32_t (*AddRef)(Additive *self);
    uint32_t (*Release)(Additive *self);
    HRESULT (*GetTypeInfoCount)(Additive *self, void *count);
    HRESULT (*GetTypeInfo)(Additive *self, void *index, void *lcid, void *info);
    HRESULT (*GetIDsOfNames)(Additive *self, void *iid, void *names, void *count, void *lcid, void *ids);
    HRESULT (*Invoke)(Additive *self, void *id, void *iid, void *lcid, void *flags, void *parameters, void *result, void *exception, void *argumentError);
    int32_t (*ReadFromFile)(Additive *self, BSTR filePath);
} AdditiveVtbl;

struct Additive {
    const AdditiveVtbl *vtbl;
    uint32_t references;
};

static uint32_t AddRef(Additive *self)
{
    return ++self->references;
}

static HRESULT QueryInterface(Additive *self, const GUID *iid, void **object)
{
    if (!object)
        return E_POINTER;
    if (memcmp(iid, &IID_IUnknown, sizeof(GUID)) && memcmp(iid, &IID_IDispatch, sizeof(GUID))
        && memcmp(iid, &IID_IEurekaAdditiveDisp, sizeof(GUID))) {
        *object = NULL;
        return E_NOINTERFACE;
    }
    AddRef(self);
    *object = self;
    return S_OK;
}

static uint32_t Release(Additive *self)
{
    uint32_t references = --self->references;
    if (references == 0)
        free(self);
    return references;
}

static HRESULT GetTypeInfoCount(Additive *self, void *count) { return E_NOTIMPL; }
static HRESULT GetTypeInfo(Additive *self, void *index, void *lcid, void *info) { return E_NOTIMPL; }
static HRESULT GetIDsOfNames(Additive *self, void *iid, void *names, void *count, void *lcid, void *ids) { return E_NOTIMPL; }
static HRESULT Invoke(Additive *self, void *id, void *iid, void *lcid, void *flags, void *parameters, void *result, void *exception, void *argumentError) { return E_NOTIMPL; }

/* A BSTR's length in bytes stands in the four bytes before its UTF-16 text; the path is UTF-8. */
static char *PathFromBstr(BSTR text)
{
    uint32_t length = text ? ((uint32_t *)text)[-1] / 2 : 0;
    char *path = malloc(length * 3 + 1), *out = path;
    if (!path)
        return NULL;
    for (uint32_t i = 0; i < length; i++) {
        uint32_t c = text[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < length && text[i + 1] >= 0xDC00 && text[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (text[++i] - 0xDC00);
        if (c < 0x80) {
            *out++ = (char)c;
        } else if (c < 0x800) {
            *out++ = (char)(0xC0 | c >> 6);
            *out++ = (char)(0x80 | (c & 0x3F));
        } else if (c < 0x10000) {
            *out++ = (char)(0xE0 | c >> 12);
            *out++ = (char)(0x80 | (c >> 6 & 0x3F));
            *out++ = (char)(0x80 | (c & 0x3F));
        } else {
            *out++ = (char)(0xF0 | c >> 18);
            *out++ = (char)(0x80 | (c >> 12 & 0x3F));
            *out++ = (char)(0x80 | (c >> 6 & 0x3F));
            *out++ = (char)(0x80 | (c & 0x3F));
        }
    }
    *out = '\0';
    return path;
}

static int32_t ReadFromFile(Additive *self, BSTR filePath)
{
    char *path = PathFromBstr(filePath), buffer[4096];
    FILE *file = path && *path ? fopen(path, "rb") : NULL;
    int32_t read;
    free(path);
    if (!file)
        return 0;
    while (fread(buffer, 1, sizeof buffer, file) == sizeof buffer)
        ;
    read = !ferror(file);
    fclose(file);
    return read;
}

static const AdditiveVtbl AdditiveMethods = {
    QueryInterface, AddRef, Release, GetTypeInfoCount, GetTypeInfo, GetIDsOfNames, Invoke, ReadFromFile
};

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **object)
{
    Additive *additive;
    HRESULT result;
    if (!object)
        return E_POINTER;
    *object = NULL;
    if (memcmp(clsid, &CLSID_AdditiveClass, sizeof(GUID)))
        return REGDB_E_CLASSNOTREG;
    if (outer)
        return CLASS_E_NOAGGREGATION;
    if (!(additive = malloc(sizeof *additive)))
        return E_OUTOFMEMORY;
    additive->vtbl = &AdditiveMethods;
    additive->references = 1;
    result = QueryInterface(additive, iid, object);
    Release(additive);
    return result;
}
