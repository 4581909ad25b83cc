/* Stand-in for the native scale-load library Cybevia.CargaBalanca.dll (the real one can't be had
   here). It keeps the items handed to it and writes one fixed-width text file per scale model:
     modFilizola   CADTXT.TXT    code(6) type(1) description(22) price in cents(7) validity(3)
     modToledo     TXITENS.TXT   department(2) type(1) code(6) price in cents(6) validity(3) description(25)
     modToledoMGV5 ITENSMGV.TXT  department(2) label(2) type(1) code(6) price in cents(6) validity(3)
                                 keyboard(2) key(3) description(50)
     modUrano      PRODUTOS.TXT  code(6) type(1) description(20) price in cents(9) validity(3) department(3)
     modUranoS     PRODUTOS.TXT  as modUrano, then keyboard(2) key(3)
   Type letters: P weight, U unit, E EAN-13 (any other type is sold by weight). Lines end in CR LF.
   Every call answers "OK" or the error text. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <ctype.h>

typedef struct {
    char etiqueta[8], tipo, codigo[16], descricao[64], validade[8], teclado[8], tecla[8], setor[8];
    long centavos;
} Item;

static const char *modelos[] = { "modFilizola", "modToledo", "modToledoMGV5", "modUrano", "modUranoS" };
static int modelo = -1;
static Item *itens;
static int total, capacidade;
static char erro[512];

static const char *falha(const char *texto, const char *valor)
{
    snprintf(erro, sizeof erro, "%s%s", texto, valor);
    return erro;
}

static int numero(const char *s, size_t max)
{
    size_t n = strlen(s);
    if (n == 0 || n > max) return 0;
    for (size_t i = 0; i < n; i++) if (!isdigit((unsigned char)s[i])) return 0;
    return 1;
}

const char *Inicializar(const char *AModelo)
{
    for (int i = 0; i < 5; i++)
        if (AModelo && strcmp(AModelo, modelos[i]) == 0) { modelo = i; return "OK"; }
    return falha("Modelo de balança não suportado: ", AModelo ? AModelo : "");
}

const char *LimparItems(void)
{
    total = 0;
    return "OK";
}

const char *AdicionarItem(const char *AModeloEtiqueta, const char *ATipo, const char *ACodigo, const char *ADescricao,
    const char *AValidade, const char *ATeclado, const char *ATecla, const char *ASetorCodigo, const char *ASetorDescricao,
    double AValorVenda)
{
    (void)ASetorDescricao;
    if (modelo < 0) return "Modelo de balança não inicializado.";
    if (!numero(ACodigo, 6)) return falha("Código do item inválido para a balança: ", ACodigo);
    if (!numero(AValidade, 3) || !numero(ATeclado, 2) || !numero(ATecla, 3) || !numero(ASetorCodigo, 2) || !numero(AModeloEtiqueta, 2))
        return falha("Dados numéricos inválidos no item ", ACodigo);
    if (AValorVenda < 0 || AValorVenda >= 10000) return falha("Preço fora da faixa da balança no item ", ACodigo);
    if (total == capacidade) {
        capacidade = capacidade ? capacidade * 2 : 64;
        itens = realloc(itens, capacidade * sizeof(Item));
    }
    Item *it = &itens[total++];
    memset(it, 0, sizeof *it);
    strcpy(it->etiqueta, AModeloEtiqueta);
    it->tipo = strcmp(ATipo, "tpvUnidade") == 0 ? 'U' : strcmp(ATipo, "tpvEAN13") == 0 ? 'E' : 'P';
    strcpy(it->codigo, ACodigo);
    snprintf(it->descricao, sizeof it->descricao, "%s", ADescricao ? ADescricao : "");
    strcpy(it->validade, AValidade);
    strcpy(it->teclado, ATeclado);
    strcpy(it->tecla, ATecla);
    strcpy(it->setor, ASetorCodigo);
    /* The price is cut, never rounded up, to whole cents. */
    it->centavos = (long)(AValorVenda * 100 + 1e-6);
    return "OK";
}

const char *GerarArquivos(const char *ADiretorio)
{
    if (modelo < 0) return "Modelo de balança não inicializado.";
    const char *nome = modelo == 0 ? "CADTXT.TXT" : modelo == 1 ? "TXITENS.TXT" : modelo == 2 ? "ITENSMGV.TXT" : "PRODUTOS.TXT";
    char caminho[1024];
    size_t n = strlen(ADiretorio);
    snprintf(caminho, sizeof caminho, "%s%s%s", ADiretorio, n && (ADiretorio[n - 1] == '/' || ADiretorio[n - 1] == '\\') ? "" : "/", nome);
    FILE *f = fopen(caminho, "wb");
    if (!f) return falha("Não foi possível gravar o arquivo de carga: ", caminho);
    for (int i = 0; i < total; i++) {
        Item *it = &itens[i];
        long cod = atol(it->codigo), val = atol(it->validade), set = atol(it->setor);
        switch (modelo) {
        case 0:
            fprintf(f, "%06ld%c%-22.22s%07ld%03ld\r\n", cod, it->tipo, it->descricao, it->centavos, val);
            break;
        case 1:
            fprintf(f, "%02ld%c%06ld%06ld%03ld%-25.25s\r\n", set, it->tipo, cod, it->centavos, val, it->descricao);
            break;
        case 2:
            fprintf(f, "%02ld%02ld%c%06ld%06ld%03ld%02ld%03ld%-50.50s\r\n", set, atol(it->etiqueta), it->tipo, cod, it->centavos, val,
                atol(it->teclado), atol(it->tecla), it->descricao);
            break;
        default:
            fprintf(f, "%06ld%c%-20.20s%09ld%03ld%03ld", cod, it->tipo, it->descricao, it->centavos, val, set);
            if (modelo == 4) fprintf(f, "%02ld%03ld", atol(it->teclado), atol(it->tecla));
            fprintf(f, "\r\n");
        }
    }
    if (fclose(f) != 0) return falha("Não foi possível gravar o arquivo de carga: ", caminho);
    return "OK";
}
