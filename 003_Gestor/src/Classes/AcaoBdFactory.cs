using System;
using Gestor.Modelos;
using Gestor.Padrao;

namespace Gestor
{
    /// <summary>
    /// Ações de banco das janelas: Transacao grava o registro da janela numa transação.
    /// </summary>
    public static class AcaoBdFactory
    {
        public static void Transacao(JanelaPadrao janela)
        {
            janela.UtilizarTransacaoSalvar = true;
            janela.Salvar(null, true, false);
        }
    }

    /// <summary>
    /// Custos e preços da promoção (frmPromocao.Salvar). Nada no código diz como o custo é recuperado nem como o preço
    /// dos itens selecionados chega aos produtos.
    /// </summary>
    public class PromocaoDao
    {
        public static readonly PromocaoDao Instancia = new PromocaoDao();

        public void RecuperaCusto(Promocao promocao)
        {
            throw new NotSupportedException("PromocaoDao.RecuperaCusto não está oculto, mas nada no código diz o que faz.");
        }

        public void AplicaPromocaoProduto()
        {
            throw new NotSupportedException("PromocaoDao.AplicaPromocaoProduto não está oculto, mas nada no código diz o que faz.");
        }
    }
}
