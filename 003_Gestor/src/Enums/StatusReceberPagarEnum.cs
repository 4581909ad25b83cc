/*
 * Twenty-three members numbered implicitly 0 to 22; close pairs such as Baixada (9) and Baixado
 * (10), or PagoParcial (4) and Pago_Parcialmente (17), are distinct values.
 */
namespace Gestor.Enums
{
    public enum StatusReceberPagarEnum
    {
        EmAberto,
        RecebidoParcial,
        Recebido,
        Pago,
        PagoParcial,
        Cancelado,
        ABoleto,
        Aberto,
        ApuradoContabilmente,
        Baixada,
        Baixado,
        BaixadoParcialmente,
        Desconsiderado,
        Ignorada,
        Ok,
        OkIgnorada,
        PagoRecebido,
        Pago_Parcialmente,
        Pendente,
        PendenteProcessamento,
        Quitada,
        Quitado,
        Remessa        
    }
}
