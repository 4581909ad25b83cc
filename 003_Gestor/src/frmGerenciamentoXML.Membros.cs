using System;
using System.Windows.Forms;
using Gestor.Modelos;
using Gestor.Padrao;

namespace Gestor
{
    /// <summary>
    /// O que as outras partes da janela chamam: o andamento no título (como LoadPendingReturns o mostra) e a grade.
    /// </summary>
    public partial class frmGerenciamentoXML : JanelaSemDados
    {
        // A janela não tem caixa de tipo de documento nem de situação (o layout só tem ano e mês): nada a carregar.
        private void carregarCbotipodocumento() { }
        private void carregarCboStatusNfe() { }

        private bool MatchesAuthorization(RetornoEnvioNFePendente retorno)
        {
            throw new NotSupportedException("frmGerenciamentoXML.MatchesAuthorization");
        }

        private void SetWait(string mensagem)
        {
            Text = mensagem;
            Application.DoEvents();
        }

        private void RemoveWait(string mensagem)
        {
            Text = mensagem;
        }

        /// <summary>As notas processadas voltam à grade com a situação nova.</summary>
        private void RetornarNotas()
        {
            RefreshGrid();
        }
    }

    /// <summary>
    /// Erro cuja mensagem é para o usuário (mostrada como está).
    /// </summary>
    public class ExceptionWithUserMessage : Exception
    {
        public ExceptionWithUserMessage(string mensagem) : base(mensagem) { }
    }
}

namespace Trad.ajustes
{
    /// <summary>
    /// Textos da janela frmGerenciamentoXML: a tabela de textos está oculta e não faz parte do primeiro
    /// commit, então devolvem o padrão do tipo (null), como StringTable.
    /// </summary>
    public static class frmGerenciamentoXML
    {
        public static string _0 => null;
        public static string _1 => null;
        public static string _2 => null;
        public static string _4 => null;
        public static string _5 => null;
        public static string _6 => null;
        public static string _7 => null;
    }
}
