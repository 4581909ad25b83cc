namespace Gestor.Modelos
{
    /// <summary>
    /// Conta a receber reunida num reparcelamento/renegociação
    /// (ReparcelamentoRenegociacaoDocumentoMap).
    /// </summary>
    public class ReparcelamentoRenegociacaoDocumento : Modelo
    {
        public virtual Receber Receber { get; set; }
        public virtual ReparcelamentoRenegociacao ReparcelamentoRenegociacao { get; set; }
    }
}
