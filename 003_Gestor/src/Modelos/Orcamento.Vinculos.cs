using System;

namespace Gestor.Modelos
{
    /// <summary>
    /// Desvínculos que a exclusão da ordem de serviço pede ao orçamento: nada no programa diz o que
    /// desvincular nem de qual registro.
    /// </summary>
    public partial class Orcamento
    {
        public virtual void Desvincular() { throw new NotSupportedException("Orcamento.Desvincular não está oculto, mas nada no código diz o que faz."); }
        public virtual bool DesvincularNota(bool usarTransacao) { throw new NotSupportedException("Orcamento.DesvincularNota não está oculto, mas nada no código diz o que faz."); }
    }
}
