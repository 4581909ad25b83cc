namespace SuperNF.Interfaces
{
    public interface INFeDest
    {
        string CNPJCPF { get; set; }
        string idEstrangeiro { get; set; }
        string xNome { get; set; }
        string indIEDest { get; set; }
        string IE { get; set; }
        string ISUF { get; set; }
        string IM { get; set; }
        string Email { get; set; }
        INFeEnderDest End { get; set; }
    }
}
