namespace SuperNF.Interfaces.NFSe
{
    public interface INFSeIdentificacao
    {
        string Numero { get; set; }
        string Serie { get; set; }
        string Tipo { get; set; }
    }
}
