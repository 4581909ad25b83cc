using System;
using Gestor.Modelos;
using Gestor.Padrao;

namespace Gestor
{
    /// <summary>
    /// O que frmOrcamento (BuildTransformation) chama ao converter o orçamento em venda; nada diz o que a tela faz com
    /// cada produto nem o que confirma.
    /// </summary>
    public partial class frmTransformacao : JanelaPadrao
    {
        public void AdicionarParcela(Produto produto, decimal quantidade)
        {
            throw new NotSupportedException("frmTransformacao.AdicionarParcela não está oculto, mas nada no código diz o que faz.");
        }

        public bool Confirmar()
        {
            throw new NotSupportedException("frmTransformacao.Confirmar não está oculto, mas nada no código diz o que faz.");
        }
    }
}
