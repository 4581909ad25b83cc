namespace SuperNF.Interfaces.NFSe
{
    public interface INFSeRetorno
    {
        int Status { get; set; }
        string Mensagem { get; set; }
        string Recibo { get; set; }
        string DataHoraRecibo { get; set; }
        string Complemento { get; set; }
    }
}
