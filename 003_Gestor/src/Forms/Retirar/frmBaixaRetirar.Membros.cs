using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gestor.Modelos;

namespace Gestor.Forms.Retirar
{
    /// <summary>
    /// Os auxiliares que a janela chama por nome: mensagens e erros, o cursor, o filtro do correntista,
    /// as regras da retirada (BaixaRetirar: liberar = processar a baixa, cancelar = estornar) e os itens da grade.
    /// </summary>
    public partial class frmBaixaRetirar
    {
        private static class mensagem
        {
            public static DialogResult ShowMessage(string texto, string titulo, MessageBoxButtons botoes, MessageBoxIcon icone)
            {
                return XtraMessageBox.Show(texto, titulo, botoes, icone);
            }
        }

        private static class erro
        {
            public static string RetornarMensagemErroRecursivo(Exception ex)
            {
                return ex.InnerException == null ? ex.Message : ex.Message + Environment.NewLine + RetornarMensagemErroRecursivo(ex.InnerException);
            }
        }

        private static class util
        {
            /// <summary>Fim da espera: o cursor da janela volta ao normal.</summary>
            public static void Aguardar(Form janela) { janela.Cursor = Cursors.Default; }
        }

        private static class editor
        {
            public static Gestor.Controles.FiltroCliente ConfigurarEditor<TGerenciador, T>(Form janela, TextEdit controle, Keys atalhoPesquisa)
            {
                return new Gestor.Controles.FiltroCliente(janela, controle, atalhoPesquisa);
            }
        }

        private static class bbl
        {
            public static void LiberarRetirada(BaixaRetirar retirada) { retirada.ProcessarBaixaDAO(); }
            public static void CancelarRetirada(BaixaRetirar retirada) { retirada.EstornarBaixaDAO(); }
            public static void DefinirCorrentista(BaixaRetirar retirada, Correntista correntista) { retirada.Correntista = correntista; }
            public static void Salvar(BaixaRetirar retirada) { retirada.Salvar(); }
        }

        private frmBaixaRetirar corrente => this;

        /// <summary>O item entra nos itens da retirada atual e é gravado (a retirada já está gravada).</summary>
        private void AdicionarNhBindingSource(BaixaRetirarItem item)
        {
            (bsDados.Current as BaixaRetirar).Itens.Add(item);
            item.Salvar();
        }

        private void RemoverNhBindingSource(BaixaRetirarItem item)
        {
            (bsDados.Current as BaixaRetirar).Itens.Remove(item);
            if (item.Id > 0)
            {
                Sessao.Delete(item);
                Sessao.Flush();
            }
        }
    }
}

namespace Gestor
{
    public static partial class Funcoes
    {
        /// <summary>
        /// O tipo que indica ao editor qual cadastro o filtro pesquisa.
        /// </summary>
        public class ManagerControles<T>
        {
        }
    }
}
