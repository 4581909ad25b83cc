using System;

namespace Gestor.Modelos
{
    /// <summary>
    /// Valores que o construtor do orçamento preenche e que o OrcamentoMap não grava.
    /// </summary>
    public partial class Orcamento
    {
        public virtual bool PreVenda { get; set; }
        public virtual string DistribuidoraPetroleo { get; set; }
        public virtual string BaseNCMPadrao { get; set; }
        public virtual string UtilizoModeloComplementar1 { get; set; }
        public virtual DateTime DataEntrada { get; set; }
    }
}
