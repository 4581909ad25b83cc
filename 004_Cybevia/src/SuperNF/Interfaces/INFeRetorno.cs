namespace SuperNF.Interfaces
{
    public interface INFeRetorno
    {
        int Status { get; set; }
        string Mensagem { get; set; }
        string Recibo { get; set; }
        string DataHoraRecibo { get; set; }
        string ChaveAcesso { get; set; }
        string Complemento { get; set; }
    }
}
