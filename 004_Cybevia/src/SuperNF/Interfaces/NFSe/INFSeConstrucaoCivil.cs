namespace SuperNF.Interfaces.NFSe
{
    public interface INFSeConstrucaoCivil
    {
        string CodigoObra { get; set; }
        string Art { get; set; }
    }
}
