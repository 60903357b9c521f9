/* The drawing library under Mono (libgdiplus, with Cairo, Pango and fontconfig) with its calls made
 * one at a time. Mono's finalizer thread deletes the graphics, fonts, regions and string formats that
 * the program and Mono's own controls leave undisposed, at the same time as the windows' thread draws;
 * libgdiplus and the libraries under it then break their memory now and then, and the process crashes
 * later (in a font's finalizer, in Pango, in malloc). Each exported function of the library is wrapped
 * here: it takes one lock (recursive: the library may call back into the program, which may draw),
 * calls the library's own function with the caller's arguments, and gives its result back.
 * gdiplus_functions.h (WRAP lines, one an exported function) and GDIPLUS (the library's path) come
 * from build.sh, which also writes the mono.config that maps Mono's gdiplus to this wrapper. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>

static pthread_mutex_t lock = PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP;
static void *library;

static void *function(const char *name)
{
    if (library == NULL && (library = dlopen(GDIPLUS, RTLD_NOW | RTLD_LOCAL)) == NULL) {
        fprintf(stderr, "%s\n", dlerror());
        abort();
    }
    return dlsym(library, name);
}

/* The arguments are passed on as they came (registers and up to 128 bytes of the stack). */
#define WRAP(name) \
    void name(void) \
    { \
        static void *target; \
        void *arguments = __builtin_apply_args(), *result; \
        pthread_mutex_lock(&lock); \
        if (target == NULL) { \
            target = function(#name); \
        } \
        result = __builtin_apply((void (*)())target, arguments, 128); \
        pthread_mutex_unlock(&lock); \
        __builtin_return(result); \
    }

#include "gdiplus_functions.h"
