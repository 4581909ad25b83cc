using System;

namespace Gestor.Modelos
{
    /// <summary>
    /// Parcela nova gerada por um reparcelamento/renegociação
    /// (ReparcelamentoRenegociacaoParcelaMap).
    /// </summary>
    public class ReparcelamentoRenegociacaoParcela : Modelo
    {
        public virtual DateTime DataVencimento { get; set; }
        public virtual int Sequencia { get; set; }
        public virtual decimal ValorInformado { get; set; }
        public virtual decimal ValorPago { get; set; }
        public virtual Correntista Funcionario { get; set; }
        public virtual Receber Receber { get; set; }
        public virtual ReparcelamentoRenegociacao ReparcelamentoRenegociacao { get; set; }
        public virtual Titulo Titulo { get; set; }
    }
}
