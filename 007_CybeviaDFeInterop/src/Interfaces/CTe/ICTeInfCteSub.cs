namespace Cybevia.DFe.Interop.Interfaces.CTe
{
    /// <summary>
    /// Replacement data: the key of the replaced CT-e, cancellation references and the ICMS payer.
    /// </summary>
    public interface ICTeInfCteSub
    {

        /// <summary>
        /// Chave de acesso do CT-e a ser substituído
        /// </summary>
        string chCte { get; set; }

        string refCteAnu { get; set; }

        string refCte { get; set; }

        int indAlteraToma { get; set; }

        ICTeTomaICMS tomaICMS { get; set; }

    }
}
