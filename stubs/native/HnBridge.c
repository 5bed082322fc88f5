/* Stand-in for HnBridge.dll, the socket bridge of the Jiangmen insurance centre (018 ObleNor ZnIsystem). Each instance
   collects the parameters and uploaded data sets the program sets; Run sends them to the centre at the address given
   to Initialize (ObleNor.ini ls_svrIP:lu_port, the centres' replacement ZnCentres.exe, path /jm) as text lines
   ("P\tname\tvalue", "D\tname", "R", "F\tname\tvalue"; tab, newline and backslash escaped) and keeps the reply's
   parameters and data sets for GetParam, LocateDataSet, GetRowSize, GetFieldValue and NextRow. 1 means done. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <netdb.h>
#include <arpa/inet.h>
#include <sys/socket.h>

typedef struct { char *name, *value; } Pair;
typedef struct { Pair *f; int n; } Row;
typedef struct { char *name; Row *rows; int n; } Set;
typedef struct {
    Pair *par; int npar;          /* parameters set */
    Set *up; int nup;             /* data sets to upload (the last one open until EndDataSet names it) */
    Pair *rpar; int nrpar;        /* reply parameters */
    Set *rs; int nrs;             /* reply data sets */
    int cur, row;                 /* located reply set and its current row */
    char msg[512];
} Inst;

static char g_ip[64];
static int g_port;
static char g_msg[512] = "HNBridge没有初始化";
static Inst *g_inst[256];
static int g_ninst;

static Inst *get(int h) { return h > 0 && h <= g_ninst ? g_inst[h - 1] : NULL; }
static int fail(Inst *in, const char *m) { snprintf(in ? in->msg : g_msg, 512, "%s", m); return -1; }
static void *grow(void *p, int n, size_t sz) { return realloc(p, (size_t)(n + 1) * sz); }
static char *sdup(const char *s) { return strdup(s ? s : ""); }

static void put(Pair **a, int *n, const char *name, const char *value)
{
    for (int i = 0; i < *n; i++)
        if (strcmp((*a)[i].name, name) == 0) { free((*a)[i].value); (*a)[i].value = sdup(value); return; }
    *a = grow(*a, *n, sizeof(Pair));
    (*a)[*n].name = sdup(name); (*a)[*n].value = sdup(value); (*n)++;
}

static const char *find(Pair *a, int n, const char *name)
{
    for (int i = 0; i < n; i++) if (strcasecmp(a[i].name, name) == 0) return a[i].value;
    return NULL;
}

static int copy(const char *v, unsigned char *buf, unsigned int max)
{
    if (!max) return 1;
    strncpy((char *)buf, v, max - 1);
    buf[max - 1] = 0;
    return 1;
}

static void freeset(Set *s, int n)
{
    for (int i = 0; i < n; i++)
    {
        for (int r = 0; r < s[i].n; r++) { for (int f = 0; f < s[i].rows[r].n; f++) { free(s[i].rows[r].f[f].name); free(s[i].rows[r].f[f].value); } free(s[i].rows[r].f); }
        free(s[i].rows); free(s[i].name);
    }
    free(s);
}

static void freepairs(Pair *a, int n) { for (int i = 0; i < n; i++) { free(a[i].name); free(a[i].value); } free(a); }

/* Ends one instance: its parameters and data sets are released and its handle is no longer valid. */
int DestroyInstance(int h)
{
    Inst *in = get(h);
    if (!in) return -1;
    freepairs(in->par, in->npar); freepairs(in->rpar, in->nrpar);
    freeset(in->up, in->nup); freeset(in->rs, in->nrs); free(in);
    g_inst[h - 1] = NULL;
    return 1;
}

/* A new initialisation (the program initialises before each function) ends the earlier instances. */
int Initialize(const char *ip, int port, int sndBuf, int recvBuf)
{
    for (int i = 0; i < g_ninst; i++) DestroyInstance(i + 1);
    g_ninst = 0;
    snprintf(g_ip, sizeof g_ip, "%s", ip ? ip : "");
    g_port = port;
    return g_ip[0] && port > 0 ? 1 : fail(NULL, "医保中心地址没有设置");
}

int CreateInstace(void)
{
    if (!g_ip[0] || g_ninst >= 256) return -1;
    g_inst[g_ninst++] = calloc(1, sizeof(Inst));
    return g_ninst;
}

int SetParam(int h, const char *name, const char *value)
{
    Inst *in = get(h);
    if (!in) return -1;
    put(&in->par, &in->npar, name, value);
    return 1;
}

int InsertDataSet(int h)
{
    Inst *in = get(h);
    if (!in) return -1;
    in->up = grow(in->up, in->nup, sizeof(Set));
    memset(&in->up[in->nup++], 0, sizeof(Set));
    return 1;
}

int InsertRow(int h)
{
    Inst *in = get(h);
    if (!in || !in->nup) return fail(in, "没有打开数据集");
    Set *s = &in->up[in->nup - 1];
    s->rows = grow(s->rows, s->n, sizeof(Row));
    memset(&s->rows[s->n++], 0, sizeof(Row));
    return 1;
}

int SetField(int h, const char *name, const char *value)
{
    Inst *in = get(h);
    if (!in || !in->nup || !in->up[in->nup - 1].n) return fail(in, "没有插入数据行");
    Set *s = &in->up[in->nup - 1];
    put(&s->rows[s->n - 1].f, &s->rows[s->n - 1].n, name, value);
    return 1;
}

int EndRow(int h, int rowId) { return get(h) ? 1 : -1; }

int EndDataSet(int h, const char *name)
{
    Inst *in = get(h);
    if (!in || !in->nup) return fail(in, "没有打开数据集");
    free(in->up[in->nup - 1].name);
    in->up[in->nup - 1].name = sdup(name);
    return 1;
}

/* text buffer */
typedef struct { char *p; size_t n, cap; } Buf;
static void add(Buf *b, const char *s, size_t n)
{
    if (b->n + n + 1 > b->cap) { b->cap = (b->n + n + 1) * 2; b->p = realloc(b->p, b->cap); }
    memcpy(b->p + b->n, s, n); b->n += n; b->p[b->n] = 0;
}
static void adds(Buf *b, const char *s) { add(b, s, strlen(s)); }
static void addesc(Buf *b, const char *s)
{
    for (; *s; s++)
        if (*s == '\t') adds(b, "\\t"); else if (*s == '\n') adds(b, "\\n"); else if (*s == '\\') adds(b, "\\\\"); else add(b, s, 1);
}
static char *unesc(const char *s, size_t n)
{
    char *o = malloc(n + 1), *q = o;
    for (size_t i = 0; i < n; i++)
        if (s[i] == '\\' && i + 1 < n) { i++; *q++ = s[i] == 't' ? '\t' : s[i] == 'n' ? '\n' : s[i]; }
        else *q++ = s[i];
    *q = 0;
    return o;
}

static int post(Inst *in, const char *body, Buf *reply)
{
    char port[16];
    struct addrinfo hints = { 0 }, *ai;
    hints.ai_family = AF_INET; hints.ai_socktype = SOCK_STREAM;
    snprintf(port, sizeof port, "%d", g_port);
    if (getaddrinfo(g_ip, port, &hints, &ai) != 0) return fail(in, "无法连接医保中心");
    int fd = socket(ai->ai_family, ai->ai_socktype, 0);
    int ok = fd >= 0 && connect(fd, ai->ai_addr, ai->ai_addrlen) == 0;
    freeaddrinfo(ai);
    if (!ok) { if (fd >= 0) close(fd); return fail(in, "无法连接医保中心"); }
    char head[256];
    int hn = snprintf(head, sizeof head, "POST /jm HTTP/1.0\r\nHost: %s\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: %zu\r\n\r\n", g_ip, strlen(body));
    ok = write(fd, head, hn) == hn && write(fd, body, strlen(body)) == (ssize_t)strlen(body);
    char chunk[4096];
    ssize_t r;
    while (ok && (r = read(fd, chunk, sizeof chunk)) > 0) add(reply, chunk, r);
    close(fd);
    if (!ok || !reply->p || strncmp(reply->p + 9, "200", 3) != 0) return fail(in, "医保中心没有应答");
    return 1;
}

int Run(int h)
{
    Inst *in = get(h);
    if (!in) return -1;
    Buf b = { 0 }, reply = { 0 };
    adds(&b, "");
    for (int i = 0; i < in->npar; i++) { adds(&b, "P\t"); addesc(&b, in->par[i].name); adds(&b, "\t"); addesc(&b, in->par[i].value); adds(&b, "\n"); }
    for (int s = 0; s < in->nup; s++)
    {
        adds(&b, "D\t"); addesc(&b, in->up[s].name ? in->up[s].name : ""); adds(&b, "\n");
        for (int r = 0; r < in->up[s].n; r++)
        {
            adds(&b, "R\n");
            for (int f = 0; f < in->up[s].rows[r].n; f++)
            { adds(&b, "F\t"); addesc(&b, in->up[s].rows[r].f[f].name); adds(&b, "\t"); addesc(&b, in->up[s].rows[r].f[f].value); adds(&b, "\n"); }
        }
    }
    int rc = post(in, b.p, &reply);
    free(b.p);
    if (rc != 1) { free(reply.p); return -1; }
    char *p = strstr(reply.p, "\r\n\r\n");
    p = p ? p + 4 : reply.p + reply.n;
    freepairs(in->rpar, in->nrpar); freeset(in->rs, in->nrs);
    in->rpar = NULL; in->rs = NULL; in->nrpar = 0; in->nrs = 0; in->cur = -1;
    while (*p)
    {
        char *e = strchr(p, '\n');
        size_t n = e ? (size_t)(e - p) : strlen(p);
        char *t1 = memchr(p, '\t', n), *t2 = t1 ? memchr(t1 + 1, '\t', n - (t1 + 1 - p)) : NULL;
        if (p[0] == 'P' && t1 && t2)
        {
            char *k = unesc(t1 + 1, t2 - t1 - 1), *v = unesc(t2 + 1, p + n - t2 - 1);
            put(&in->rpar, &in->nrpar, k, v); free(k); free(v);
        }
        else if (p[0] == 'D' && t1)
        {
            in->rs = grow(in->rs, in->nrs, sizeof(Set));
            memset(&in->rs[in->nrs], 0, sizeof(Set));
            in->rs[in->nrs++].name = unesc(t1 + 1, p + n - t1 - 1);
        }
        else if (p[0] == 'R' && in->nrs)
        {
            Set *s = &in->rs[in->nrs - 1];
            s->rows = grow(s->rows, s->n, sizeof(Row));
            memset(&s->rows[s->n++], 0, sizeof(Row));
        }
        else if (p[0] == 'F' && t1 && t2 && in->nrs && in->rs[in->nrs - 1].n)
        {
            Set *s = &in->rs[in->nrs - 1];
            char *k = unesc(t1 + 1, t2 - t1 - 1), *v = unesc(t2 + 1, p + n - t2 - 1);
            put(&s->rows[s->n - 1].f, &s->rows[s->n - 1].n, k, v); free(k); free(v);
        }
        p += n + (e ? 1 : 0);
    }
    free(reply.p);
    return 1;
}

int GetParam(int h, const char *name, unsigned char *value, unsigned int max)
{
    Inst *in = get(h);
    const char *v = in ? find(in->rpar, in->nrpar, name) : NULL;
    if (max) value[0] = 0;
    if (!v) { char m[300]; snprintf(m, sizeof m, "应答中没有参数：%s", name); return fail(in, m); }
    return copy(v, value, max);
}

int LocateDataSet(int h, const char *name)
{
    Inst *in = get(h);
    if (!in) return -1;
    for (int i = 0; i < in->nrs; i++)
        if (strcasecmp(in->rs[i].name, name) == 0) { in->cur = i; in->row = 0; return 1; }
    char m[300];
    snprintf(m, sizeof m, "应答中没有数据集：%s", name);
    return fail(in, m);
}

int GetRowSize(int h)
{
    Inst *in = get(h);
    return in && in->cur >= 0 ? in->rs[in->cur].n : fail(in, "没有定位数据集");
}

int GetFieldValue(int h, const char *name, unsigned char *value, unsigned int max)
{
    Inst *in = get(h);
    if (max) value[0] = 0;
    if (!in || in->cur < 0 || in->row >= in->rs[in->cur].n) return fail(in, "没有当前数据行");
    Row *r = &in->rs[in->cur].rows[in->row];
    const char *v = find(r->f, r->n, name);
    if (!v) { char m[300]; snprintf(m, sizeof m, "数据集中没有字段：%s", name); return fail(in, m); }
    return copy(v, value, max);
}

int NextRow(int h)
{
    Inst *in = get(h);
    if (!in || in->cur < 0) return -1;
    in->row++;
    return 1;
}

int GetSysMessage(int h, unsigned char *msg, int max)
{
    Inst *in = get(h);
    return max > 0 ? copy(in ? in->msg : g_msg, msg, (unsigned int)max) : 1;
}
