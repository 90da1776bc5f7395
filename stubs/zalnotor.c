/* Stand-in for the native half of the module: the MSVC C++ library's stream buffer, basic_ios, exception
   and bad_cast members and its allocation failure report, and boost's error categories and the
   filesystem operations (rename, file_size, remove) the module calls. Called members only. */
#include <errno.h>
#include <iconv.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/stat.h>

/* _Orphan_all: nothing to do in a release build. */
void dhc(void *container) { }

/* basic_streambuf: the get area and the put area, six pointers in its first bytes. */
typedef struct { char *eback, *gptr, *egptr, *pbase, *pptr, *epptr; } streambuf;

char *dhx(streambuf *b) { return b->eback; }
char *dia(streambuf *b) { return b->egptr; }
char *dhz(streambuf *b) { return b->pptr; }
char *dib(streambuf *b) { return b->epptr; }
void die(streambuf *b, char *first, char *next, char *last) { b->eback = first; b->gptr = next; b->egptr = last; }
void dii(streambuf *b, char *first, char *last) { b->pbase = b->pptr = first; b->epptr = last; }
void dky(streambuf *b) { die(b, 0, 0, 0); dii(b, 0, 0); }

/* _Init over a buffer that someone else moves (a C stream's): its pointers and counts. */
void dky_init(streambuf *b, char **gfirst, char **gnext, int *gcount, char **pfirst, char **pnext, int *pcount)
{
    die(b, *gfirst, *gnext, *gnext + *gcount);
    b->pbase = *pfirst;
    b->pptr = *pnext;
    b->epptr = *pnext + *pcount;
}

/* basic_ios: nothing of its state is allocated here. */
void dho(void *ios) { }

/* std::exception and bad_cast: the message, and whether the object owns it. */
typedef struct { void *vtable; char *what; char dofree; } exception;

void diz(exception *e)
{
    if (e->dofree)
        free(e->what);
    e->what = 0;
    e->dofree = 0;
}

void djd(exception *e) { diz(e); }

void djb(void) { fputs("bad allocation\n", stderr); }

static const char generic_category[] = "generic", system_category[] = "system";
const void *dio(void) { return generic_category; }
const void *dip(void) { return system_category; }

typedef struct { int value; const void *category; } error_code;

static void report(error_code *ec, int failed)
{
    if (ec) {
        ec->value = failed ? errno : 0;
        ec->category = system_category;
    }
}

/* boost::filesystem::path holds a std::wstring: UTF-16, inline up to 7 characters, else a heap block
   whose pointer sits at +0; the length at +16, the capacity at +20. */
static char *narrow(const unsigned char *path)
{
    uint32_t length = *(const uint32_t *)(path + 16), capacity = *(const uint32_t *)(path + 20);
    char *in = capacity >= 8 ? *(char *const *)path : (char *)path, *out = malloc(length * 3 + 1), *next = out;
    size_t inleft = length * 2, outleft = length * 3;
    iconv_t cd = iconv_open("UTF-8", "UTF-16LE");
    iconv(cd, &in, &inleft, &next, &outleft);
    iconv_close(cd);
    *next = 0;
    return out;
}

void dkk(const unsigned char *from, const unsigned char *to, error_code *ec)
{
    char *a = narrow(from), *b = narrow(to);
    report(ec, rename(a, b) != 0);
    free(a);
    free(b);
}

uint64_t dkq(const unsigned char *path, error_code *ec)
{
    struct stat st;
    char *p = narrow(path);
    int failed = stat(p, &st) != 0;
    report(ec, failed);
    free(p);
    return failed ? (uint64_t)-1 : (uint64_t)st.st_size;
}

_Bool dku(const unsigned char *path, error_code *ec)
{
    char *p = narrow(path);
    int failed = remove(p) != 0;
    report(ec, failed && errno != ENOENT);
    free(p);
    return !failed;
}
