/* Stand-in for the Windows system functions that the wrapper imports (kernel32 LoadLibrary,
   GetProcAddress, RtlMoveMemory; oleaut32 SysFreeString; user32 SetFocus; gdi32 DeleteObject),
   so that the wrapper runs under Mono on Linux. Not Windows: each does the plain Linux
   equivalent. The <assembly>.dll.config files in stubs/ map those DLL names to this library. */
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>

/* Mono passes LPTStr as UTF-8 here; a UTF-16 name (a zero second byte) is narrowed. A bare file
   name is looked for in the current directory first, as Windows does. */
void *LoadLibrary(const char *name)
{
    char path[4096];
    size_t n = 0;
    if (!name) return NULL;
    if (name[0] && !name[1]) {
        const uint16_t *w = (const uint16_t *)name;
        while (w[n] && n < sizeof path - 3) { path[n] = (char)w[n]; n++; }
        path[n] = 0;
    } else {
        strncpy(path, name, sizeof path - 3);
        path[sizeof path - 3] = 0;
    }
    if (!strchr(path, '/')) {
        memmove(path + 2, path, strlen(path) + 1);
        path[0] = '.'; path[1] = '/';
    }
    return dlopen(path, RTLD_NOW | RTLD_LOCAL);
}

void *GetProcAddress(void *module, const char *name)
{
    return module ? dlsym(module, name) : NULL;
}

void RtlMoveMemory(void *dst, const void *src, int len)
{
    memmove(dst, src, (size_t)len);
}

/* A BSTR is preceded by its 4-byte length; the engine stand-in allocates it with malloc. */
int SysFreeString(uint16_t *bstr)
{
    if (bstr) free((char *)bstr - 4);
    return 0;
}

void *SetFocus(void *window)
{
    (void)window;
    return NULL;
}

/* The engine stand-in's bitmaps are malloc'd blocks. */
int DeleteObject(void *object)
{
    free(object);
    return 1;
}
