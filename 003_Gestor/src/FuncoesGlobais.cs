using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using Gestor.Ferramentas;
using Singletons;

namespace Gestor
{
    /// <summary>
    /// O registro de erros e o aviso de espera que o assistente de configuração chama sob o nome FuncoesGlobais:
    /// fazem o trabalho de ExceptionLogger e do painel de Splash.
    /// </summary>
    internal static class FuncoesGlobais
    {
        public static void Excepcao(Exception ex, params object[] dados) { ExceptionLogger.Log(ex, dados); }

        public static void MostrarAguarde(Form form, string texto) { form.ExibirPainel(texto); }

        public static void AtualizarAguarde(string texto) { Splash.AlterarTexto(texto); }

        public static void FecharAguarde(Form form) { form.FecharPainel(); }

        /// <summary>
        /// A pasta Downloads do usuário (onde o instalador do banco é procurado).
        /// </summary>
        public static string GetDownloadsPathWindows()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
        }

        /// <summary>
        /// Trava a janela (e mostra a ampulheta) enquanto o assistente conta os registros das tabelas.
        /// </summary>
        public static void BloquearControle(this Control controle)
        {
            controle.Enabled = false;
            controle.Cursor = Cursors.WaitCursor;
        }

        public static void LiberarControle(this Control controle)
        {
            controle.Cursor = Cursors.Default;
            controle.Enabled = true;
        }
    }

    /// <summary>
    /// Libera o botão de avançar do assistente na página dada.
    /// </summary>
    internal static class CtrlParentEx
    {
        public static void EnableButton(WizardControl wizard, BaseWizardPage pagina)
        {
            pagina.AllowNext = true;
        }
    }

    internal static class FUNCoes
    {
        /// <summary>
        /// Se o banco já tem alguma cidade cadastrada.
        /// </summary>
        public static bool ExisteCidadeBase()
        {
            using (var sessao = SessionFactory.OpenSession())
                return sessao.QueryOver<Modelos.Cidade>().RowCount() > 0;
        }
    }

    internal static class FUNFilialEmpresa
    {
        /// <summary>
        /// Se há a imagem de pré-visualização no caminho dado.
        /// </summary>
        public static bool HasFormImage(string caminho)
        {
            return File.Exists(caminho);
        }
    }

    public static partial class Funcoes
    {
        /// <summary>
        /// Marcas gerais do fluxo: o assistente de configuração liga AbortarFluxoSemMensagemDeErro ao conectar.
        /// </summary>
        public static class Geral
        {
            public static bool AbortarFluxoSemMensagemDeErro;
        }
    }
}

namespace Gestor.Utilitarios
{
    internal static class Funcoes
    {
        /// <summary>
        /// O tema em uso (o padrão do sistema), que o assistente mostra primeiro na página de aparência.
        /// </summary>
        public static DevExpress.Skins.SkinContainer scCorFundoPadrão => DevExpress.Skins.SkinManager.Default.Skins[DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName];
    }
}
