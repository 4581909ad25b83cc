namespace Cybevia.NFe.Interop.Interfaces.NFe
{
    /// <summary>
    /// XML [A03 a A12]
    /// </summary>
    public interface INFRefProdutor
    {
        /// <summary>
        /// Código da UF do emitente do documento fiscal (Ver TABELA).
        /// </summary>
        int cUF { get; set; }

        /// <summary>
        /// Ano e mês de emissão da NF-e
        /// </summary>
        string AAMM { get; set; }

        /// <summary>
        /// CPF ou CNPJ do emitente da NF-e referenciada
        /// </summary>
        string CNPJCPF { get; set; }

        /// <summary>
        /// Preencher com IE do emitente.
        /// </summary>
        string IE { get; set; }

        /// <summary>
        /// Modelo do Documento fiscal
        /// </summary>
        string modelo { get; set; }

        /// <summary>
        /// Série do documento fiscal(informar zero se inexistente)
        /// </summary>
        int serie { get; set; }

        /// <summary>
        /// Número do documento fiscal
        /// </summary>
        int nNF { get; set; }
    }
}
