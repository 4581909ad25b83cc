using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Gestor.Padrao
{
    /// <summary>
    /// Registro de uma exceção com os valores do momento (a janela, o evento...), gravado pelo ExceptionLogger.
    /// </summary>
    public class Excecoes
    {
        private readonly Exception erro;
        private readonly object[] dados;

        public Excecoes(Exception erro, object origem) : this(erro, new object[] { origem }) { }
        public Excecoes(Exception erro, object origem, object valor) : this(erro, new object[] { origem, valor }) { }
        public Excecoes(Exception erro, object origem, object remetente, object argumentos, object valor) : this(erro, new object[] { origem, remetente, argumentos, valor }) { }

        private Excecoes(Exception erro, object[] dados)
        {
            this.erro = erro;
            this.dados = dados;
        }

        public void gravaExcecao()
        {
            Singletons.ExceptionLogger.LogError(erro, dados);
        }
    }

    /// <summary>
    /// Campo obrigatório não preenchido: o foco vai para ele (frmBalanca antes de avisar).
    /// </summary>
    public static class CampoObrigatorio
    {
        public static bool OBrigatorio(this BaseEdit campo)
        {
            return campo.Focus();
        }
    }

    /// <summary>
    /// Mensagens de validação do frmBalanca: os textos não estão no projeto.
    /// </summary>
    internal static class R
    {
        internal static class Mensagens
        {
            internal static string cTituloObrigatorio { get { throw new NotSupportedException("R.Mensagens.cTituloObrigatorio não está oculto, mas nada no código diz o que faz."); } }
            internal static string cCaminhoObrigatorio { get { throw new NotSupportedException("R.Mensagens.cCaminhoObrigatorio não está oculto, mas nada no código diz o que faz."); } }
            internal static string cValidarCampos { get { throw new NotSupportedException("R.Mensagens.cValidarCampos não está oculto, mas nada no código diz o que faz."); } }
        }
    }
}
