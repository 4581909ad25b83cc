namespace SuperNF.Interfaces
{
    public interface INFeEmit
    {
        string CNPJCPF { get; set; }
        string xNome { get; set; }
        string xFant { get; set; }
        string IE { get; set; }
        string IEST { get; set; }
        string IM { get; set; }
        string CNAE { get; set; }
        string CRT { get; set; }
        INFeEnderEmit End { get; set; }
    }
}
