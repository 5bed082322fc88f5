/* Stand-in for msdp.dll, the SMS service client of 015's FrmSms. The SMS centre it names (se1.china-sms.com:9900 ...)
   cannot be had, so the stand-in does the centre's part itself, on this machine: no call leaves it. The centre's data lie
   in centres/sms beside the program (this library's folder): accounts.tsv (a line of column names, then account,
   password and credit: how many messages the account may send) and sent.tsv, what it keeps of each message sent
   (number, account, how many phones, the phones, content, time). SkInit logs an account in (unknown account or wrong
   password: refused; compared without case, as FrmSms upper-cases them); SkMultiSend keeps the message and answers its
   number and how many phones it went to (refused: nobody logged in, no phone or no text, or too little credit left);
   SkQueryAccu answers the credit left: the account's credit less one for each phone of each message it sent. 0 means
   done, -1 refused. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <libgen.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

static char g_user[128];
static int g_in;

/* centres/sms/<name> beside this library */
static void path(char *out, size_t n, const char *name)
{
    Dl_info info;
    char lib[1024] = ".";
    if (dladdr((void *)path, &info) && info.dli_fname) snprintf(lib, sizeof lib, "%s", info.dli_fname);
    snprintf(out, n, "%s/centres/sms/%s", dirname(lib), name);
}

/* the credit of a logged-in account (or of user/pwd when pwd is given); -1: unknown account or wrong password */
static int credit(const char *user, const char *pwd)
{
    char f[1200], line[512], a[128], p[128];
    int c, found = -1;
    path(f, sizeof f, "accounts.tsv");
    FILE *fp = fopen(f, "r");
    if (!fp) return -1;
    if (!fgets(line, sizeof line, fp)) { fclose(fp); return -1; }
    while (fgets(line, sizeof line, fp))
        if (sscanf(line, "%127[^\t]\t%127[^\t]\t%d", a, p, &c) == 3 && strcasecmp(a, user) == 0 && (!pwd || strcasecmp(p, pwd) == 0)) found = c;
    fclose(fp);
    return found;
}

/* the messages kept: how many, and how many phones the account sent to */
static int sent(const char *user, int *phones)
{
    char f[1200], line[4096], a[128];
    int n = 0, no, k;
    *phones = 0;
    path(f, sizeof f, "sent.tsv");
    FILE *fp = fopen(f, "r");
    if (!fp) return 0;
    while (fgets(line, sizeof line, fp))
    {
        n++;
        if (sscanf(line, "%d\t%127[^\t]\t%d", &no, a, &k) == 3 && strcasecmp(a, user) == 0) *phones += k;
    }
    fclose(fp);
    return n;
}

int SkInit(const char *user, const char *pwd, const char *id, int codeType, const char *host, int port, const char *log, const char *ver)
{
    g_in = user && pwd && *user && credit(user, pwd) >= 0;
    if (g_in) snprintf(g_user, sizeof g_user, "%s", user);
    return g_in ? 0 : -1;
}

int SkLogout(void) { g_in = 0; return 0; }

int SkMultiSend(int mode, const char *phones, const char *content, const char *fmt, const char *timer, unsigned char *readDate, unsigned char *extNumber, int *msgNo, int *msgNoLen)
{
    char list[2048] = "", f[1200], *t, *save;
    int count = 0, used, n;
    *msgNo = 0; *msgNoLen = 0;
    if (!g_in || !phones || !content || !*content) return -1;
    char buf[2048];
    snprintf(buf, sizeof buf, "%s", phones);
    for (t = strtok_r(buf, ",;", &save); t; t = strtok_r(NULL, ",;", &save))
    {
        while (*t == ' ') t++;
        if (!*t) continue;
        strncat(list, count ? "," : "", sizeof list - strlen(list) - 1);
        strncat(list, t, sizeof list - strlen(list) - 1);
        count++;
    }
    n = sent(g_user, &used);
    if (count == 0 || credit(g_user, NULL) - used < count) return -1;
    path(f, sizeof f, "sent.tsv");
    FILE *fp = fopen(f, "a");
    if (!fp) return -1;
    time_t now = time(NULL);
    char when[32];
    strftime(when, sizeof when, "%Y-%m-%d %H:%M:%S", localtime(&now));
    fprintf(fp, "%d\t%s\t%d\t%s\t", n + 1, g_user, count, list);
    for (const char *c = content; *c; c++) fputc(*c == '\t' || *c == '\n' || *c == '\r' ? ' ' : *c, fp);
    fprintf(fp, "\t%s\n", when);
    fclose(fp);
    *msgNo = n + 1; *msgNoLen = count;
    return 0;
}

int SkQueryAccu(int *accu)
{
    int used;
    *accu = 0;
    if (!g_in) return -1;
    sent(g_user, &used);
    *accu = credit(g_user, NULL) - used;
    return 0;
}

int SkModifyPwd(const char *pwd) { return -1; }
int SkCheckContent(const char *content, unsigned char *result) { return -1; }
