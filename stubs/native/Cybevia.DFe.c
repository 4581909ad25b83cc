/* Stand-in for the native MDF-e library "Cybevia.DFe.dll" (the real one, which talks to the
 * tax-authority servers, can't be had here). It keeps the groups the caller passes in, builds a
 * small XML whose access key comes from the identification and issuer data (check digit by the
 * modulo-11 rule), and answers sending, cancelling and closing as authorised, with protocol and
 * receipt numbers derived from that key, in the pipe formats the C# side parses. Printing: no-op. */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define S(x) ((x) ? (x) : "")

/* Decimal arguments. Mono passes them as this 16-byte structure by value even where the import
 * asks for currency marshalling (MDFe_infNF, MDFe_tot). */
typedef struct { unsigned short wReserved; unsigned char scale, sign; unsigned int Hi32; unsigned long long Lo64; } DECIMAL;

static double valor(DECIMAL d)
{
    double v = (double)d.Hi32 * 18446744073709551616.0 + (double)d.Lo64;
    for (int i = 0; i < d.scale; i++) v /= 10;
    return d.sign & 0x80 ? -v : v;
}

static char reply[70000];
static char xml[65536];
static char docs[32768];
static char chave[45], cnpjEmit[15], xNomeEmit[61], ide[512], tot[256];
static int ambiente = 2, enviado;

static const char *responder(const char *fmt, ...)
{
    va_list ap;
    va_start(ap, fmt);
    vsnprintf(reply, sizeof reply, fmt, ap);
    va_end(ap);
    return reply;
}

static const char *agora(void)
{
    static char buf[32];
    time_t t = time(NULL);
    strftime(buf, sizeof buf, "%Y-%m-%dT%H:%M:%S", localtime(&t));
    return buf;
}

/* Protocol number: environment digit, then the last 14 digits of the key. */
static const char *protocolo(const char *base)
{
    static char buf[16];
    size_t n = strlen(S(base));
    snprintf(buf, sizeof buf, "%d%s", ambiente == 1 ? 9 : 8, n > 14 ? base + n - 14 : S(base));
    return buf;
}

static void anexar(char *buf, size_t tam, const char *fmt, ...)
{
    size_t n = strlen(buf);
    va_list ap;
    va_start(ap, fmt);
    vsnprintf(buf + n, tam - n, fmt, ap);
    va_end(ap);
}

const char *MDFe_Init(const char *certificado, const char *WSUF, const char *biblioteca, int tipoAmbiente)
{
    ambiente = tipoAmbiente;
    return "OK";
}

const char *MDFe_NovoCTe(void) { return "OK"; }

/* dhEmi comes as DateTime text: yyyy-MM-dd..., or dd/MM/yyyy (MM/dd/yyyy when the second part is over 12). */
const char *MDFe_Ide(const char *tpAmb, const char *tpEmit, const char *modelo, const char *modal, const char *dhEmi, const char *tpEmis,
    const char *procEmi, const char *verProc, const char *UFIni, const char *UFFim, int cUF, int serie, int nMDF, int cMDF)
{
    int a = 0, b = 0, c = 0;
    char aamm[8] = "0000";
    if (sscanf(S(dhEmi), "%d-%d-%d", &a, &b, &c) == 3) snprintf(aamm, sizeof aamm, "%02d%02d", a % 100, b % 100);
    else if (sscanf(S(dhEmi), "%d/%d/%d", &a, &b, &c) == 3) snprintf(aamm, sizeof aamm, "%02d%02d", c % 100, (b > 12 ? a : b) % 100);
    snprintf(chave, sizeof chave, "%02d%s%014d%02d%03d%09d%c%08d", cUF, aamm, 0, (int)strtol(S(modelo), NULL, 10), serie, nMDF,
        strcmp(S(tpEmis), "teNormal") == 0 ? '1' : '2', cMDF);
    snprintf(ide, sizeof ide, "<ide><cUF>%d</cUF><tpAmb>%s</tpAmb><mod>%s</mod><serie>%d</serie><nMDF>%d</nMDF><modal>%s</modal>"
        "<UFIni>%s</UFIni><UFFim>%s</UFFim></ide>", cUF, S(tpAmb), S(modelo), serie, nMDF, S(modal), S(UFIni), S(UFFim));
    docs[0] = tot[0] = cnpjEmit[0] = 0;
    enviado = 0;
    return "OK";
}

const char *MDFe_infMunCarrega(int cMunCarrega, const char *xMunCarrega) { return "OK"; }

const char *MDFe_Emit(const char *CNPJ, const char *IE, const char *xNome, const char *xFant, const char *xLgr, const char *nro,
    const char *xCpl, const char *xBairro, const char *xMun, const char *UF, const char *fone, const char *email, int cMun, int CEP)
{
    int n = 0;
    for (const char *p = S(CNPJ); *p && n < 14; p++) if (*p >= '0' && *p <= '9') cnpjEmit[n++] = *p;
    cnpjEmit[n] = 0;
    if (n != 14) return "Rejeicao: CNPJ do emitente invalido";
    snprintf(xNomeEmit, sizeof xNomeEmit, "%s", S(xNome));
    if (strlen(chave) == 43) memcpy(chave + 6, cnpjEmit, 14);
    return "OK";
}

const char *MDFe_rodo(const char *RNTC, const char *CIOT) { return "OK"; }
const char *MDFe_veicTracao(const char *cInt, const char *placa, const char *RENAVAM, const char *tpRod, const char *tpCar,
    const char *UF, int tara, int capKG, int capM3) { return "OK"; }
const char *MDFe_condutor(const char *xNome, const char *CPF) { return "OK"; }
const char *MDFe_veicReboque(const char *cInt, const char *placa, const char *RENAVAM, const char *tpCar, const char *UF,
    int tara, int capKG, int capM3) { return "OK"; }

const char *MDFe_infMunDescarga(int cMunDescarga, const char *xMunDescarga)
{
    anexar(docs, sizeof docs, "%s<infMunDescarga><cMunDescarga>%d</cMunDescarga><xMunDescarga>%s</xMunDescarga>",
        docs[0] ? "</infMunDescarga>" : "", cMunDescarga, S(xMunDescarga));
    return "OK";
}

const char *MDFe_infCTe(const char *chCTe, const char *SegCodBarra, const char *infReentrega)
{
    anexar(docs, sizeof docs, "<infCTe><chCTe>%s</chCTe></infCTe>", S(chCTe));
    return "OK";
}

const char *MDFe_infCT(const char *cCT, const char *dEmi, int serie, int subser, DECIMAL vCarga) { return "OK"; }

const char *MDFe_infNFe(const char *chNFe, const char *SegCodBarra, const char *indReentrega)
{
    anexar(docs, sizeof docs, "<infNFe><chNFe>%s</chNFe></infNFe>", S(chNFe));
    return "OK";
}

const char *MDFe_infNF(const char *CNPJ, const char *dataEmissao, const char *nNF, const char *PIN, const char *serie, const char *UF,
    DECIMAL vNF) { return "OK"; }
const char *MDFe_infPercurso(const char *UFPer) { return "OK"; }

const char *MDFe_tot(int qCTe, int qCT, int qNFe, int qNF, int qMDFe, const char *cUnid, DECIMAL vCarga, DECIMAL qCarga)
{
    snprintf(tot, sizeof tot, "<tot><qCTe>%d</qCTe><qNFe>%d</qNFe><vCarga>%.2f</vCarga><cUnid>%s</cUnid><qCarga>%.4f</qCarga></tot>",
        qCTe, qNFe, valor(vCarga), S(cUnid), valor(qCarga));
    return "OK";
}

const char *MDFe_infAdic(const char *infAdFisco, const char *infCpl) { return "OK"; }
const char *MDFe_veicTracaoProp(const char *CNPJ, const char *IE, const char *RNTRC, const char *tpProp, const char *UF, const char *Nome) { return "OK"; }
const char *MDFe_reboqueProp(const char *CNPJ, const char *IE, const char *RNTRC, const char *tpProp, const char *UF, const char *Nome) { return "OK"; }
const char *MDFe_infSeg(const char *respSeg, const char *xSeg, const char *nApol, const char *CNPJCPF, const char *xAver) { return "OK"; }
const char *MDFe_infContratante(const char *CNPJCPF) { return "OK"; }

/* Completes the key with its modulo-11 check digit (weights 2 to 9 from the right) and builds the XML. */
const char *MDFe_Gerar(void)
{
    int soma = 0, peso = 2, dv;
    if (strlen(chave) < 43 || !cnpjEmit[0]) return "MDF-e sem identificacao ou emitente";
    for (int i = 42; i >= 0; i--) { soma += (chave[i] - '0') * peso; peso = peso == 9 ? 2 : peso + 1; }
    dv = 11 - soma % 11;
    chave[43] = (char)('0' + (dv >= 10 ? 0 : dv));
    chave[44] = 0;
    snprintf(xml, sizeof xml, "<MDFe xmlns=\"http://www.portalfiscal.inf.br/mdfe\"><infMDFe versao=\"3.00\" Id=\"MDFe%s\">%s"
        "<emit><CNPJ>%s</CNPJ><xNome>%s</xNome></emit><infDoc>%s%s</infDoc>%s</infMDFe></MDFe>",
        chave, ide, cnpjEmit, xNomeEmit, docs, docs[0] ? "</infMunDescarga>" : "", tot);
    return "OK";
}

const char *MDFe_Enviar(void)
{
    if (strlen(chave) != 44) return "MDF-e nao gerado";
    enviado = 1;
    return "OK";
}

const char *MDFe_RetornarXML(void) { return xml; }

const char *MDFe_DadosRetorno(void)
{
    if (!enviado) return "0|MDF-e nao enviado|||";
    return responder("100|Autorizado o uso do MDF-e|%s|%s|%s", protocolo(chave), agora(), chave);
}

static const char *evento(const char *tpEvento, const char *chaveMDFe, const char *protocoloMDFe)
{
    if (strlen(S(chaveMDFe)) != 44) return responder("215|Rejeicao: chave de acesso invalida|||%s|", S(chaveMDFe));
    return responder("135|Evento registrado e vinculado a MDF-e|%s|%s|%s|<procEventoMDFe><chMDFe>%s</chMDFe><tpEvento>%s</tpEvento>"
        "<nProt>%s</nProt></procEventoMDFe>", protocolo(chaveMDFe), agora(), chaveMDFe, chaveMDFe, tpEvento, S(protocoloMDFe));
}

const char *MDFe_Cancelar(const char *justificativa, const char *chaveMDFe, const char *numeroProtocolo, const char *cnpjEmitente)
{ return evento("110111", chaveMDFe, numeroProtocolo); }

const char *MDFe_Encerramento(const char *chaveAcesso, const char *CNPJEmitente, const char *Protocolo, int CodigoUF, int CodigoCidade)
{ return evento("110112", chaveAcesso, Protocolo); }

const char *MDFe_LimparMDFe(void) { chave[0] = docs[0] = tot[0] = 0; enviado = 0; return "OK"; }
const char *MDFe_Imprimir(void) { return "OK"; }
const char *MDFe_ImprimirXML(const char *XML) { return "OK"; }
