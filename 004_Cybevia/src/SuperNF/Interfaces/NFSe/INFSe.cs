namespace SuperNF.Interfaces.NFSe
{
    public interface INFSe
    {
        INFSeIdentificacao Identificacao { get; set; }
        INFSePrestador Prestador { get; set; }
        INFSeServico Servico { get; set; }
        INFSeTomador Tomador { get; set; }
        INFSeRetorno Retorno { get; }
        bool Enviar();
    }
}
