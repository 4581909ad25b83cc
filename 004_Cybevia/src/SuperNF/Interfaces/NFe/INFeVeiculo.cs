namespace SuperNF.Interfaces.NFe
{
    public interface INFeVeiculo
    {
        string placa { get; set; }
        string UF { get; set; }
        string RNTC { get; set; }
    }
}
