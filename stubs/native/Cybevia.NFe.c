/* Stand-in for the native NF-e/NFC-e library "Cybevia.NFe.dll" (the real one, which talks to the
 * tax-authority servers, can't be had here). It keeps the groups the caller passes in, builds a
 * small XML from them with the access key made of the identification and issuer data, and answers
 * every send, event and query as authorised, with protocol and receipt numbers derived from the
 * key or arguments it received, in the pipe formats the C# side parses. Prints and files: no-op. */
#include <stdarg.h>
#include <stdio.h>
#include <string.h>
#include <time.h>

#define S(x) ((x) ? (x) : "")

static char ultimoErro[512];
static char retorno[4096];
static char xml[65536];
static char reply[65536 + 1024];
static char chave[45];
static char cnpjEmit[15], xNomeEmit[61], certificado_[256];
static int tpAmb = 2, modelo, nNF, gerada, enviada;
static char itens[32768];
static double vNF;

static const char *agora(void)
{
    static char buf[32];
    time_t t = time(NULL);
    strftime(buf, sizeof buf, "%Y-%m-%dT%H:%M:%S", localtime(&t));
    return buf;
}

/* Protocol number: environment digit, then the last 14 digits of the key (or of the text given). */
static const char *protocolo(const char *base)
{
    static char buf[16];
    size_t n = strlen(S(base));
    snprintf(buf, sizeof buf, "%d%s", tpAmb == 1 ? 1 : 3, n > 14 ? base + n - 14 : S(base));
    return buf;
}

static const char *responder(const char *fmt, ...)
{
    va_list ap;
    va_start(ap, fmt);
    vsnprintf(reply, sizeof reply, fmt, ap);
    va_end(ap);
    return reply;
}

/* Access key found in an XML text (Id="NFe<44 digits>" or <chNFe>), else empty. */
static const char *chaveDoXML(const char *texto)
{
    static char buf[45];
    const char *p = strstr(S(texto), "Id=\"NFe");
    buf[0] = 0;
    if (p) p += 7; else if ((p = strstr(S(texto), "<chNFe>"))) p += 7;
    if (p && strlen(p) >= 44) { memcpy(buf, p, 44); buf[44] = 0; }
    return buf;
}

unsigned char Inicializar(const char *certificado, const char *WSUF, const char *chave_, int tipoAmbiente, int versaoQrCode,
    const char *idToken, const char *CSC, const char *biblioteca, const char *senha)
{
    tpAmb = tipoAmbiente;
    snprintf(certificado_, sizeof certificado_, "%s", S(certificado));
    return 1;
}

unsigned char Identificador(int cUF, int cNF, int indPag, int mode, int serie, int nNF_, int tpNF, int idDest, int tpImp,
    int tpEmis, int cDV, int tpAmb_, int finNFe, int indFinal, int indPres, int idIntermed, int procEmi, int tpNFeCredito,
    int tpNFeDebito, int cMunFGIBS, const char *natOp, const char *dhEmi, const char *dhSaiEnt, const char *cMunFG,
    const char *NFref, const char *verProc, const char *dhCont, const char *xJust, const char *dPrevEntrega)
{
    const char *d = S(dhEmi);
    char aamm[5] = "0000";
    if (strlen(d) >= 7 && d[4] == '-') { aamm[0] = d[2]; aamm[1] = d[3]; aamm[2] = d[5]; aamm[3] = d[6]; }
    else if (strlen(d) >= 10 && d[2] == '/') { aamm[0] = d[8]; aamm[1] = d[9]; aamm[2] = d[3]; aamm[3] = d[4]; }
    modelo = mode; nNF = nNF_; gerada = enviada = 0; itens[0] = 0; vNF = 0;
    /* the issuer CNPJ is not known yet: Emitente fills positions 7-20 */
    snprintf(chave, sizeof chave, "%02d%s%014d%02d%03d%09d%d%08d%d", cUF, aamm, 0, mode, serie, nNF_, tpEmis, cNF, cDV);
    return 1;
}

unsigned char Emitente(const char *CNPJCPF, const char *xNome, const char *xFant, const char *xLgr, const char *nro,
    const char *xCpl, const char *xBairro, const char *cMun, const char *xMun, const char *UF, const char *CEP,
    const char *cPais, const char *xPais, const char *Fone, const char *IE, const char *IEST, const char *IM,
    const char *CNAE, const char *CRT)
{
    char digitos[15] = "";
    int n = 0;
    for (const char *p = S(CNPJCPF); *p && n < 14; p++) if (*p >= '0' && *p <= '9') digitos[n++] = *p;
    digitos[n] = 0;
    if (n == 0) { snprintf(ultimoErro, sizeof ultimoErro, "CNPJ/CPF do emitente não informado"); return 0; }
    snprintf(cnpjEmit, sizeof cnpjEmit, "%14s", digitos);
    for (char *p = cnpjEmit; *p == ' '; p++) *p = '0';
    snprintf(xNomeEmit, sizeof xNomeEmit, "%s", S(xNome));
    if (strlen(chave) == 44) memcpy(chave + 6, cnpjEmit, 14);
    return 1;
}

unsigned char Destinatario(const char *CNPJCPF, const char *idEstrangeiro, const char *xNome, const char *xLgr, const char *nro,
    const char *xCpl, const char *xBairro, const char *xMun, const char *UF, const char *xPais, const char *fone,
    const char *indIEDest, const char *IE, const char *ISUF, const char *IM, const char *Email, int cMun, int CEP, int cPais)
{ return 1; }

unsigned char Entrega(const char *CNPJCPF, const char *idEstrangeiro, const char *xNome, const char *xLgr, const char *nro,
    const char *xCpl, const char *xBairro, const char *xMun, const char *UF, const char *xPais, const char *fone,
    const char *indIEDest, const char *IE, const char *ISUF, const char *IM, const char *Email, int cMun, int CEP, int cPais)
{ return 1; }

unsigned char Produto(const char *cProd, const char *cEAN, const char *xProd, const char *NCM, const char *NVE, const char *EXTIPI,
    const char *uCom, const char *cEANTrib, const char *uTrib, const char *DI, const char *detExport, const char *detEspecifico,
    const char *xPed, const char *nItemPed, const char *nFCI, const char *cBenef, int CFOP, int indTot, int nItem, double qCom,
    double vUnCom, double vProd, double qTrib, double vUnTrib, double vFrete, double vSeg, double vDesc, double vOutros,
    double pGlp, double pGnn, double pGni, double vPart, const char *cProdANP, const char *UFcons, const char *CODIF,
    const char *qTemp, const char *CEST, const char *descANP, const char *UFOrigemComb)
{
    size_t n = strlen(itens);
    snprintf(itens + n, sizeof itens - n, "<det nItem=\"%d\"><prod><cProd>%s</cProd><xProd>%s</xProd><NCM>%s</NCM><CFOP>%d</CFOP>"
        "<qCom>%.4f</qCom><vUnCom>%.4f</vUnCom><vProd>%.2f</vProd></prod></det>", nItem, S(cProd), S(xProd), S(NCM), CFOP, qCom, vUnCom, vProd);
    return 1;
}

unsigned char ICMS(const char *orig, const char *CST, const char *UFST, int nItem, int modBC, int modBCST, int motDesICMS,
    double pRedBC, double vBC, double pICMS, double vICMS, double pMVAST, double pRedBCST, double vBCST, double pICMSST,
    double vICMSST, double vBCSTRet, double vBCSTDest, double vICMSSTDest, double vICMSSTRet, double pBCOp, double pCredSN,
    double vCredICMSSN, double vICMSDeson, double iICMSOp, double pDif, double vICMSDif, double totalTrib,
    double adRemICMSRet, double vICMSMonoRet, double pFCP, double vFCP)
{ return 1; }

unsigned char IBSCBSItem(int nItem, const char *xCST, const char *cClassTrib, double vBC, double pIBSUF, double vIBSUF,
    double pRedAliqUF, double pAliqEfetUF, double pIBSMun, double vIBSMun, double pRedAliqMun, double pAliqEfetMun, double vIBS,
    double pCBS, double vCBS, double pRedAliqCBS, double pAliqEfetCBS, double vCBSMonoRet, double adRemCBSRet,
    double vIBSMonoRet, double adRemIBSRet)
{ return 1; }

unsigned char ICMSUFDest(double vBCUFDest, double pFCPUFDest, double pICMSUFDest, double pICMSInter, double pICMSInterPart,
    double vFCPUFDest, double vICMSUFDest, double vICMSUFRemet)
{ return 1; }

unsigned char PIS(int numItem, const char *CST, double vBC, double pPIS, double vPIS, double qBCProd, double vAliqProd) { return 1; }
unsigned char PISST(int numItem, double vBC, double pPIS, double vPIS, double qBCProd, double vAliqProd) { return 1; }
unsigned char COFINS(int nItem, const char *CST, double vBC, double pCOFINS, double vCOFINS, double qBCProd, double vAliqProd,
    double vBCProd) { return 1; }
unsigned char COFINSST(int nItem, double vBC, double pCOFINS, double vCOFINS, double qBCProd, double vAliqProd) { return 1; }
unsigned char IPI(int nItem, const char *clEnq, const char *CNPJProd, const char *cSelo, double qSelo, const char *cEnq,
    const char *CST, double vBC, double pIPI, double vIPI, double qUnid, double vUnid) { return 1; }
unsigned char Total(double valorNFTot) { return 1; }

unsigned char TotalICMS(double vBC, double vICMS, double vBCST, double vST, double vProd, double vFrete, double vSeg, double vDesc,
    double vII, double vIPI, double vPIS, double vCOFINS, double vOutro, double vNF_, double vTotTrib, double vICMSDeson,
    double vFCPUFDest, double vICMSUFDest, double vICMSUFRemet, double vIPIDevol, double qBCMonoRet, double vICMSMonoRet,
    double vFCP)
{
    vNF = vNF_;
    return 1;
}

unsigned char TotalIBSCBS(double vBCIBSCBS, double vIBS, double vDifIBSUF, double vDevTribIBSUF, double vIBSUF, double vDifIBSMun,
    double vDevTribIBSMun, double vIBSMun, double vDifCBS, double vDevTribCBS, double vCBS, double vCredPres,
    double vCredPresCondSus, double vIBSMono, double vCBSMono) { return 1; }
unsigned char Pagamento(const char *iPag, const char *CNPJ_Cart, const char *Band_Cart, const char *Tipo_Integracao,
    const char *Aut_Cart, int indPag, double vPag) { return 1; }
unsigned char Transp(const char *cnpjCpf, const char *xNome, const char *ie, const char *xLgr, const char *xMun, const char *UF,
    int indFrete) { return 1; }
unsigned char Fatura(const char *nFat, double vOrig, double vDesc, double vLiq) { return 1; }
int Duplicata(const char *nDup, const char *dVenc, double vDup) { return 1; }
unsigned char ObsCont(const char *campo, const char *texto) { return 1; }
unsigned char ObsFisco(const char *campo, const char *texto) { return 1; }
unsigned char InfoAdc(const char *infoAdFisco, const char *infoCpl) { return 1; }
unsigned char DocumentoReferenciado(const char *tipo, const char *numeroDocumento) { return 1; }
int Volumes(int qVol, const char *esp, const char *marca, const char *nVol, double pesoL, double pesoB) { return 1; }
int Reboque(const char *xPlaca, const char *xUF, const char *xRNTC) { return 1; }
unsigned char Exporta(const char *ufEmbarque, const char *localEmbarque, const char *localDespacho) { return 1; }
unsigned char NFRefProd(const char *AAMM, const char *CNPJCPF, const char *IE, const char *modelo_, int cUF, int serie, int nNF_) { return 1; }
unsigned char NFRefNFe(const char *chaveAcesso) { return 1; }
unsigned char VeicTransp(const char *placa, const char *UF, const char *RNTRC) { return 1; }
int XMLAutorizacao(const char *CNPJCPF) { return 1; }
int ImpostoDevol(int numItem, double vIPIDevol, double pDevol) { return 1; }
int NFeRespTecnico(const char *CNPJ, const char *email, const char *fone, const char *contato) { return 1; }
int NFeDetExport(int nItemPed, double qExport, double xPed, const char *chNFe, const char *nDraw, const char *nRE) { return 1; }
int NFePag(int tPag, double vPag) { return 1; }
unsigned char NFeRetTrib(double vBCIRRF, double vIRRF) { return 1; }
int AgroDefensivo(const char *CPFRespTec, const char *nReceituario) { return 1; }
int AgroGuiaTransito(const char *nGuia, const char *serieGuia, const char *tipoGuia, const char *UFGuia) { return 1; }
int DFeReferenciadoItem(int nItem, int nItemRef, const char *chaveAcesso) { return 1; }
int TotalItem(int nItem, double valorItem) { return 1; }
int TesteString(int teste) { return 1; }
unsigned char ConsultarProcNFe(void) { return 1; }

/* The XML is made from what was passed in so far, whenever it is asked for. */
static void montarXML(void)
{
    snprintf(xml, sizeof xml, "<NFe xmlns=\"http://www.portalfiscal.inf.br/nfe\"><infNFe versao=\"4.00\" Id=\"NFe%s\"><ide><mod>%d</mod>"
        "<nNF>%d</nNF><tpAmb>%d</tpAmb></ide><emit><CNPJ>%s</CNPJ><xNome>%s</xNome></emit>%s<total><ICMSTot><vNF>%.2f</vNF>"
        "</ICMSTot></total></infNFe></NFe>", chave, modelo, nNF, tpAmb, cnpjEmit, xNomeEmit, itens, vNF);
}

/* The reply says generated (status 0) until the NF-e is sent. */
int Gerar(void)
{
    if (strlen(chave) != 44 || !cnpjEmit[0]) {
        snprintf(ultimoErro, sizeof ultimoErro, "Identificação ou emitente da NF-e não informados");
        return 0;
    }
    montarXML();
    snprintf(retorno, sizeof retorno, "0|NF-e gerada|||%s|", chave);
    gerada = 1;
    return 1;
}

int Assinar(void) { return Gerar(); }

unsigned char Enviar(int nLote, int isSincrono, int isZipado)
{
    if (!gerada && !Gerar()) return 0;
    snprintf(retorno, sizeof retorno, "100|Autorizado o uso da NF-e|%d%013d|%s|%s|Protocolo %s",
        tpAmb == 1 ? 1 : 3, nNF, agora(), chave, protocolo(chave));
    enviada = 1;
    return 1;
}

const char *GetUltimoErro(void) { return ultimoErro; }
const char *GetRetorno(void) { return retorno; }
const char *GetXML(void) { if (strlen(chave) == 44) montarXML(); return xml; }
const char *GetURL(const char *token) { return modelo == 65 && enviada ? responder("?p=%s|2|%d", chave, tpAmb) : ""; }

const char *CartaCorrecao(const char *xmlNFe, const char *chNFe, const char *CNPJ, const char *seqEvento, const char *dhEvento,
    const char *Correcao)
{
    return responder("OK|128|Lote de Evento Processado|135|Evento registrado e vinculado a NF-e|<procEventoNFe><chNFe>%s</chNFe>"
        "<nSeqEvento>%s</nSeqEvento><nProt>%s</nProt></procEventoNFe>", S(chNFe), S(seqEvento), protocolo(chNFe));
}

const char *CancelarNFe(const char *chNFe, const char *CNPJ, const char *dhEvento, const char *xJust, const char *Protocolo,
    const char *xmlNFe)
{
    return responder("OK|128|Lote de Evento Processado|135|Evento registrado e vinculado a NF-e|%s|<procEventoNFe><chNFe>%s</chNFe>"
        "<tpEvento>110111</tpEvento><nProt>%s</nProt></procEventoNFe>", protocolo(chNFe), S(chNFe), protocolo(chNFe));
}

const char *EventoNFe(const char *chNFe, const char *CNPJ, const char *dhEvento, const char *xJust, const char *prot,
    const char *tpEvento, const char *cOrgao)
{
    return responder("OK|128|Lote de Evento Processado|135|Evento registrado e vinculado a NF-e|<procEventoNFe><chNFe>%s</chNFe>"
        "<tpEvento>%s</tpEvento><nProt>%s</nProt></procEventoNFe>", S(chNFe), S(tpEvento), protocolo(chNFe));
}

const char *InutilizarNumeracao(const char *cnpj, const char *ano, const char *serie, const char *modelo_, const char *numeroInicial,
    const char *numeroFinal, const char *justificativa)
{
    char base[64];
    snprintf(base, sizeof base, "%s%s%s%s", S(ano), S(serie), S(numeroInicial), S(numeroFinal));
    return responder("OK|102|Inutilizacao de numero homologado|%s|<retInutNFe><nNFIni>%s</nNFIni><nNFFin>%s</nNFFin></retInutNFe>||%s",
        protocolo(base), S(numeroInicial), S(numeroFinal), agora());
}

const char *StatusServico(void) { return responder("107|Servico em Operacao|%s", agora()); }
const char *ConsultarNFe(const char *chaveNF) { return responder("100|%s|%s", protocolo(chaveNF), agora()); }

const char *ConsultarXMLNFe(const char *xmlNFe)
{
    const char *ch = chaveDoXML(xmlNFe);
    if (!*ch) return "217*|**|**|*";
    return responder("100*|*%s*|*%s*|*%s", protocolo(ch), agora(), S(xmlNFe));
}

const char *AssinarXML(const char *xmlNFe) { return responder("%s", S(xmlNFe)); }

const char *DistribuicaoDFe(const char *ufAutor, const char *cnpj, const char *ultimoNSU, const char *nsuEspecifico)
{
    return responder("137|Nenhum documento localizado|%s|0", *S(ultimoNSU) ? ultimoNSU : "0");
}

const char *RetornarDadosDFe(int posicao) { return "||||||||"; }

const char *DownloadXML(const char *chaveAcesso, const char *CNPJ)
{
    return responder("217|Rejeicao: NF-e nao consta na base de dados da SEFAZ (%s)|", S(chaveAcesso));
}

const char *ImprimirNFCeESCPOS(const char *modelo_, const char *porta, const char *velocidade, const char *codePage) { return "OK"; }
const char *SalvarDANFE(const char *arquivo) { return "OK"; }

/* Imported twice: once returning a one-byte bool, once (with a bool argument) returning text.
 * The text sits at an odd address, so its low byte, read as the bool, is never zero. */
static char danfeOK[16] __attribute__((aligned(16))) = "_OK";
const char *ImprimirDANFE(unsigned char imprimirDireto) { return danfeOK + 1; }

const char *InformarParametro(const char *nome, const char *valor) { return "OK"; }
const char *Certificado_Subject(void) { return responder("OK|CN=%s", certificado_); }
const char *SetDadosCertificado(const char *dadosCertificado, const char *senha) { return "OK"; }
