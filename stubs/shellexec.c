/* Stand-in for the Windows shell's ShellExecute, which hands an address to the registered browser
 * or mail client. Mono 6.8 runs such an address as a program ("<folder>/http:..."), and its
 * fallback to xdg-open is broken. Loaded with LD_PRELOAD, this library reports such a path that
 * does not exist as an executable file, and turns its execve into one of the stand-in program
 * named by ADDHASH_OPEN_WITH (stubs/open-url), with the address as its one argument. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

/* The address inside a path such as "/work/http://host/", or NULL for any other path. */
static const char *address_in(const char *path)
{
    static const char *schemes[] = { "/http:", "/https:", "/mailto:" };
    if (!path || !getenv("ADDHASH_OPEN_WITH"))
        return NULL;
    for (unsigned i = 0; i < sizeof schemes / sizeof *schemes; i++) {
        const char *found = strstr(path, schemes[i]);
        if (found)
            return found + 1;
    }
    return NULL;
}

int access(const char *path, int mode)
{
    int (*real)(const char *, int) = dlsym(RTLD_NEXT, "access");
    int result = real(path, mode);
    return result != 0 && address_in(path) ? 0 : result;
}

static int fake_stat(const char *path, struct stat *buf, int result)
{
    if (result == 0 || !address_in(path))
        return result;
    memset(buf, 0, sizeof *buf);
    buf->st_mode = S_IFREG | 0755;
    errno = 0;
    return 0;
}

int stat(const char *path, struct stat *buf)
{
    int (*real)(const char *, struct stat *) = dlsym(RTLD_NEXT, "stat");
    return fake_stat(path, buf, real(path, buf));
}

int execve(const char *path, char *const argv[], char *const envp[])
{
    int (*real)(const char *, char *const[], char *const[]) = dlsym(RTLD_NEXT, "execve");
    struct stat st;
    const char *address = address_in(path);
    if (address && ((int (*)(const char *, struct stat *))dlsym(RTLD_NEXT, "stat"))(path, &st) != 0) {
        char *open_with = getenv("ADDHASH_OPEN_WITH");
        char *const args[] = { open_with, (char *)address, NULL };
        return real(open_with, args, envp);
    }
    return real(path, argv, envp);
}
