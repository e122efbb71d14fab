/*
 * Stand-in of the Windows COM and activation-context calls that the add-in makes, for Mono on Linux.
 * Loaded with LD_PRELOAD (soname libole32.so): Mono resolves "ole32.dll" to it, and kernel32 calls,
 * which Mono looks up in the running process, find the three activation-context functions here.
 * CoCreateInstance hands the CLSID to the class factory that Lormefen.exe registers at its start.
 */
#include <stdint.h>

typedef int (*class_factory)(const void *clsid, const void *iid, void **ppv);

static class_factory factory;

/* Lormefen.exe registers its class factory here (a delegate it keeps alive). */
void lormefen_set_class_factory(class_factory f)
{
    factory = f;
}

int CoCreateInstance(const void *clsid, void *outer, uint32_t context, const void *iid, void **ppv)
{
    (void)outer;
    (void)context;
    if (factory == 0) {
        *ppv = 0;
        return (int)0x80040154; /* REGDB_E_CLASSNOTREG */
    }
    return factory(clsid, iid, ppv);
}

/* Activation contexts have no meaning here: every call succeeds. */
void *CreateActCtxW(const void *actctx)
{
    (void)actctx;
    return (void *)(intptr_t)1;
}

int ActivateActCtx(void *context, uintptr_t *cookie)
{
    (void)context;
    if (cookie)
        *cookie = 1;
    return 1;
}

int DeactivateActCtx(uint32_t flags, uintptr_t cookie)
{
    (void)flags;
    (void)cookie;
    return 1;
}
