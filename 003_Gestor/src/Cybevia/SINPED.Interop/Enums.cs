using FiscalBr.Common.Sped;

namespace Cybevia.SINPED.Interop.Enums
{
    public enum IndMovEnum { BlocoComDados = 0, BlocoSemDados = 1 }

    public enum CodFinEnum { RemessaOriginal = 0, RemessaSubstituta = 1 }

    public enum CodVerEnum
    {
        [SpedCodigo("016")] V016,
        [SpedCodigo("017")] V017,
        [SpedCodigo("018")] V018,
        [SpedCodigo("019")] V019
    }

    public enum IndPerfilEnum { [SpedCodigo("A")] PerfilA, [SpedCodigo("B")] PerfilB, [SpedCodigo("C")] PerfilC }

    public enum IndAtivEnum { IndustrialOuEquiparado = 0, Outros = 1 }

    public enum TipoItemEnum
    {
        [SpedCodigo("00")] MercadoriaRevenda = 0,
        [SpedCodigo("01")] MateriaPrima = 1,
        [SpedCodigo("02")] Embalagem = 2,
        [SpedCodigo("03")] ProdutoEmProcesso = 3,
        [SpedCodigo("04")] ProdutoAcabado = 4,
        [SpedCodigo("05")] Subproduto = 5,
        [SpedCodigo("06")] ProdutoIntermediario = 6,
        [SpedCodigo("07")] MaterialUsoConsumo = 7,
        [SpedCodigo("08")] AtivoImobilizado = 8,
        [SpedCodigo("09")] Servicos = 9,
        [SpedCodigo("10")] OutrosInsumos = 10,
        [SpedCodigo("99")] Outras = 99
    }

    public enum CodSitEnum
    {
        [SpedCodigo("00")] Regular = 0,
        [SpedCodigo("01")] ExtemporaneoRegular = 1,
        [SpedCodigo("02")] Cancelado = 2,
        [SpedCodigo("03")] CanceladoExtemporaneo = 3,
        [SpedCodigo("04")] Denegado = 4,
        [SpedCodigo("05")] Inutilizado = 5,
        [SpedCodigo("06")] Complementar = 6,
        [SpedCodigo("07")] ComplementarExtemporaneo = 7,
        [SpedCodigo("08")] RegimeEspecial = 8
    }

    public enum IndOperEnum { Entrada = 0, Saida = 1 }

    public enum IndEmitEnum { EmissaoPropria = 0, Terceiros = 1 }

    public enum IndPgtoEnum { AVista = 0, APrazo = 1, Outros = 2 }

    public enum IndFrtEnum { ContaEmitente = 0, ContaDestinatario = 1, ContaTerceiros = 2, ProprioRemetente = 3, ProprioDestinatario = 4, SemFrete = 9 }
}
