/*
 * Consumer presence indicators numbered 1 to 16. Names such as NaoSeAplica and _0_NaoSeAplica are
 * distinct members with distinct values (8 and 16), so they never compare equal.
 */
namespace Gestor.Enums
{
    public enum IndicadorPresencaConsumidorEnum
    {
        Nao = 1,
        Presencial = 2,
        Internet = 3,
        Teleatendimento = 4,
        EntregaDomicilio = 5,
        PresencialForaEstabelecimento = 6,
        Outros = 7,
        NaoSeAplica = 8,
        Nenhum = 9,
        OperacaoEntregaDomicilio = 10,
        OperacaoInternet = 11,
        OperacaoPresencial = 12,
        OperacaoPresencialForaEstabelecimento = 13,
        OperacaoTeleatendimento = 14,
        PresencialLocal = 15,
        _0_NaoSeAplica = 16
    }
}
