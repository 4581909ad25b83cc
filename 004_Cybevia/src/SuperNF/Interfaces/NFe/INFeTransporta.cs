namespace SuperNF.Interfaces.NFe
{
    public interface INFeTransporta
    {
        string CNPJCPF { get; set; }
        string IE { get; set; }
        string xLgr { get; set; }
        string xMun { get; set; }
        string UF { get; set; }
        string xNome { get; set; }
    }
}
