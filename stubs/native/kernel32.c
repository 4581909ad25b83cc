/* Stand-in for the two Windows profile calls in kernel32.dll that the code's INI files go through
   (GetPrivateProfileString/WritePrivateProfileString): "[section]" headers and "key=value" lines,
   names matched without case. A read copies at most size-1 characters (the default when the file,
   section or key is missing) and returns how many; a write replaces the key's line or adds it. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *aparar(char *s)
{
    char *fim;
    while (isspace((unsigned char)*s)) s++;
    fim = s + strlen(s);
    while (fim > s && isspace((unsigned char)fim[-1])) *--fim = 0;
    return s;
}

/* Reads the file into lines; returns the count (0 when missing). */
static int ler_linhas(const char *arquivo, char ***linhas)
{
    FILE *f = fopen(arquivo, "r");
    char buf[4096];
    int n = 0;
    *linhas = NULL;
    if (!f) return 0;
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = 0;
        *linhas = realloc(*linhas, sizeof(char *) * (n + 1));
        (*linhas)[n++] = strdup(buf);
    }
    fclose(f);
    return n;
}

/* Index of the key's line in the section (-1), and in *fim the line after the section's last one. */
static int procurar(char **linhas, int n, const char *secao, const char *chave, int *fim)
{
    int i, dentro = 0;
    *fim = -1;
    for (i = 0; i < n; i++) {
        char copia[4096], *l, *igual;
        strncpy(copia, linhas[i], sizeof copia - 1);
        copia[sizeof copia - 1] = 0;
        l = aparar(copia);
        if (*l == '[') {
            char *f = strchr(l, ']');
            if (f) *f = 0;
            if (dentro) return -1;
            dentro = strcasecmp(aparar(l + 1), secao) == 0;
            if (dentro) *fim = i + 1;
            continue;
        }
        if (!dentro) continue;
        if (*l) *fim = i + 1;
        igual = strchr(l, '=');
        if (igual) {
            *igual = 0;
            if (strcasecmp(aparar(l), chave) == 0) return i;
        }
    }
    return -1;
}

int GetPrivateProfileString(const char *secao, const char *chave, const char *padrao, char *retorno, int tamanho, const char *arquivo)
{
    char **linhas, copia[4096];
    const char *valor = padrao ? padrao : "";
    int n = ler_linhas(arquivo, &linhas), fim, i = -1, k;
    if (secao && chave) i = procurar(linhas, n, secao, chave, &fim);
    if (i >= 0) {
        strncpy(copia, strchr(linhas[i], '=') + 1, sizeof copia - 1);
        copia[sizeof copia - 1] = 0;
        valor = aparar(copia);
    }
    k = 0;
    if (tamanho > 0) {
        k = (int)strlen(valor);
        if (k > tamanho - 1) k = tamanho - 1;
        memcpy(retorno, valor, k);
        retorno[k] = 0;
    }
    for (i = 0; i < n; i++) free(linhas[i]);
    free(linhas);
    return k;
}

long WritePrivateProfileString(const char *secao, const char *chave, const char *valor, const char *arquivo)
{
    char **linhas, nova[4096];
    int n = ler_linhas(arquivo, &linhas), fim, i, j;
    FILE *f;
    if (!secao || !chave) return 0;
    snprintf(nova, sizeof nova, "%s=%s", chave, valor ? valor : "");
    i = procurar(linhas, n, secao, chave, &fim);
    f = fopen(arquivo, "w");
    if (!f) return 0;
    for (j = 0; j < n; j++) {
        if (j == fim && i < 0) fprintf(f, "%s\r\n", nova);
        fprintf(f, "%s\r\n", j == i ? nova : linhas[j]);
        free(linhas[j]);
    }
    if (fim < 0) fprintf(f, "[%s]\r\n%s\r\n", secao, nova);
    else if (fim == n && i < 0) fprintf(f, "%s\r\n", nova);
    fclose(f);
    free(linhas);
    return 1;
}
