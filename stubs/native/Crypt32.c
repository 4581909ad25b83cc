/* Stand-in for Windows' data protection calls in Crypt32.dll (CryptProtectData/CryptUnprotectData),
   which the AWS SDK uses to keep the credential profiles it registers. There is no user key here:
   the data come back as they went in, in a new buffer the caller owns. */
#include <stdlib.h>
#include <string.h>

typedef struct { int cbData; unsigned char *pbData; } DATA_BLOB;

static int copiar(DATA_BLOB *entrada, DATA_BLOB *saida)
{
    saida->cbData = entrada->cbData;
    saida->pbData = malloc(entrada->cbData > 0 ? entrada->cbData : 1);
    if (entrada->cbData > 0) memcpy(saida->pbData, entrada->pbData, entrada->cbData);
    return 1;
}

int CryptProtectData(DATA_BLOB *entrada, const void *descricao, DATA_BLOB *entropia, void *reservado, void *prompt, int flags, DATA_BLOB *saida)
{
    return copiar(entrada, saida);
}

int CryptUnprotectData(DATA_BLOB *entrada, void **descricao, DATA_BLOB *entropia, void *reservado, void *prompt, int flags, DATA_BLOB *saida)
{
    if (descricao) *descricao = NULL;
    return copiar(entrada, saida);
}
