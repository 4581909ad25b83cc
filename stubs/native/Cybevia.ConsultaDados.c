/* Stand-in for the native look-up library Cybevia.ConsultaDados.dll (the real one, which reads the
   captcha-protected federal registry pages, can't be had here). The captcha calls write a blank
   120x40 BMP image to the file given and answer "OK"; the registry queries, which need that remote
   service, answer "ERRO|<reason>", which the code turns into its error message. */
#include <stdio.h>
#include <string.h>

static const char *indisponivel = "ERRO|Consulta indisponível: o serviço da Receita Federal não pode ser acessado neste ambiente.";

static const char *gravar_imagem(const char *arquivo)
{
    enum { L = 120, A = 40, LINHA = L * 3, TAM = 54 + LINHA * A };
    unsigned char cab[54] = { 'B', 'M' };
    unsigned int v[] = { TAM, 0, 54, 40, L, A };
    memcpy(cab + 2, &v[0], 4); memcpy(cab + 10, &v[2], 4); memcpy(cab + 14, &v[3], 4);
    memcpy(cab + 18, &v[4], 4); memcpy(cab + 22, &v[5], 4);
    cab[26] = 1; cab[28] = 24;
    FILE *f = arquivo ? fopen(arquivo, "wb") : NULL;
    if (!f) return "Não foi possível gravar a imagem do captcha.";
    fwrite(cab, 1, sizeof cab, f);
    unsigned char branco[LINHA];
    memset(branco, 255, sizeof branco);
    for (int i = 0; i < A; i++) fwrite(branco, 1, sizeof branco, f);
    return fclose(f) == 0 ? "OK" : "Não foi possível gravar a imagem do captcha.";
}

const char *GerarCaptchaCNPJ(const char *AArquivo) { return gravar_imagem(AArquivo); }
const char *GerarCaptchaCPF(const char *AArquivo) { return gravar_imagem(AArquivo); }
const char *ConsultarCNPJ(const char *ACNPJ, const char *ACaptcha) { (void)ACNPJ; (void)ACaptcha; return indisponivel; }
const char *ConsultarCPF(const char *ACPF, const char *ADataNascimento, const char *ACaptcha)
{
    (void)ACPF; (void)ADataNascimento; (void)ACaptcha;
    return indisponivel;
}
const char *ConsultarSintegra(const char *CNPJ, const char *UF) { (void)CNPJ; (void)UF; return indisponivel; }
