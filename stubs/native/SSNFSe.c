/* Stand-in for the native NFS-e library "SSNFSe" (the real one, which sends the service invoice to
 * the city's server, can't be had here). It takes each section as given and accepts the batch on
 * Enviar once the library was initialised and identification, provider and service were passed. */
#include <stdio.h>

static char ultimoErro[256];
static int inicializado, partes;

unsigned char Inicializar(const char *certificado, const char *chave, const char *provedor, int codigoMunicipio, int tipoAmbiente)
{
    inicializado = 1;
    partes = 0;
    return 1;
}

unsigned char Identificacao(const char *numero, const char *serie, const char *tipo, const char *natOpe, const char *status,
    const char *outrasInfo, const char *dhEmi, const char *regimeEspecialTrib, int optanteSN, int incentivoCultural, int producao)
{ partes |= 1; return 1; }

unsigned char Servico(double valorServicos, double valorDeducoes, double valorPis, double valorCofins, double valorInss,
    double valorIr, double valorCsll, double valorIssRetido, double outrasRetencoes, double descInc, double descCon,
    double baseCalc, double aliquota, double valorIss, double valorLiq, const char *issRetido, const char *itemListaServico,
    const char *codigoTribMun, const char *discriminacao, const char *codMun, const char *exigibilidadeIss,
    const char *codPais, const char *munIncidencia)
{ partes |= 4; return 1; }

unsigned char Prestador(const char *razaoSocial, const char *cnpj, const char *inscMun, const char *endereco, const char *senha,
    const char *fraseSecreta, int codigoUf)
{ partes |= 2; return 1; }

unsigned char Tomador(const char *cpfCnpj, const char *razaoSocial, const char *inscMun, const char *inscEst, const char *logradouro,
    const char *numero, const char *complemento, const char *bairro, const char *xMun, const char *cMun, const char *Uf,
    const char *cep, const char *cPais, const char *xPais, const char *telefone, const char *email)
{ return 1; }

unsigned char Intermediario(const char *cpfCnpj, const char *razaoSocial, const char *inscMun) { return 1; }
unsigned char ConstrucaoCivil(const char *codigoObra, const char *art) { return 1; }

unsigned char Enviar(int nLote)
{
    if (!inicializado || partes != 7) {
        snprintf(ultimoErro, sizeof ultimoErro, "Lote %d incompleto: identificação, prestador e serviço são obrigatórios.", nLote);
        return 0;
    }
    return 1;
}

const char *GetUltimoErro(void) { return ultimoErro; }
