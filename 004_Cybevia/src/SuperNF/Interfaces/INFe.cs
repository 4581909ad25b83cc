using SuperNF.Interfaces.NFe;

namespace SuperNF.Interfaces
{
    /// <summary>
    /// COM face of the NF-e builder: fill the groups, add items and payments, then generate, sign or send.
    /// </summary>
    public interface INFe
    {
        INFeEmit Emit { get; }
        INFeDest Dest { get; set; }
        INFeIde Ide { get; }
        INFeTransp Transp { get; set; }
        INFeCobr Cobr { get; set; }
        INFeTotal Total { get; }
        INFeRetorno Retorno { get; }
        INFeInfAdic InfAdic { get; set; }
        bool AdcDet(INFeDet detalhe);
        bool AdcPag(INFePag pag);
        bool Gerar();
        bool Assinar();
        NFeRetornoEnvio Enviar();
    }
}
