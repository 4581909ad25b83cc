using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Gestor.Classes;

namespace Gestor.Views.Core
{
    /// <summary>
    /// O que a ListaBase pede: a janela principal, mensagens, os layouts padrão embutidos, a consulta
    /// das colunas do modelo e a carga dos registros fora da tela.
    /// </summary>
    public static class GlobalUtilidades
    {
        /// <summary>Tecla de ação que pede a atualização da lista ao reativar a janela.</summary>
        public class TeclaAcao
        {
            public bool AtualizarLista { get; set; }
        }

        public static TeclaAcao TeclaAcaoBotao { get; set; }

        /// <summary>A janela MDI do programa (null enquanto não está aberta).</summary>
        public static Form formPrincipal => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsMdiContainer);

        public static string ObterNomeTipo(Type tipo)
        {
            return tipo?.Name;
        }

        public static string ObterNomeTabela(Type tipo)
        {
            return tipo.ObterNomeTabela();
        }

        /// <summary>Colunas do modelo, cada uma com o nome da propriedade, para o Dapper.</summary>
        public static string ObterColunasTabela(Type tipo, string[] camposIgnorados, string prefixo)
        {
            return string.Join(", ", tipo.ObterMapeamento(camposIgnorados)
                .Select(c => string.Format("{0}{1} as {2}", prefixo, c.NomeColuna, c.NomePropriedade)));
        }

        /// <summary>Recurso embutido no assembly cujo nome termina com o informado; null quando não há.</summary>
        public static Stream ObterRecursoEmbutido(string nome)
        {
            var assembly = typeof(GlobalUtilidades).Assembly;
            var recurso = assembly.GetManifestResourceNames().FirstOrDefault(r => r.EndsWith(nome, StringComparison.OrdinalIgnoreCase));
            return recurso == null ? null : assembly.GetManifestResourceStream(recurso);
        }

        /// <summary>Extrai do zip o arquivo informado (todos, quando vazio) para o diretório.</summary>
        public static void ExtrairArquivoZip(Stream zip, string diretorio, string senha, string arquivo)
        {
            using (var pacote = Ionic.Zip.ZipFile.Read(zip))
            {
                if (!string.IsNullOrEmpty(senha))
                    pacote.Password = senha;
                foreach (var entrada in pacote.Where(e => string.IsNullOrEmpty(arquivo) || Path.GetFileName(e.FileName) == arquivo))
                    entrada.Extract(diretorio, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
            }
        }

        /// <summary>
        /// Roda o trabalho fora da tela; a ação que ele devolve (quando houver) roda na tela.
        /// </summary>
        public static void ExecutarEmSegundoPlano(Control controle, Func<Action> trabalho)
        {
            Task.Run(trabalho).ContinueWith(t =>
            {
                var acao = t.Result;
                if (acao != null && !controle.IsDisposed)
                    controle.BeginInvoke(acao);
            });
        }

        /// <summary>A janela aberta com o nome informado, trazida à frente; null quando não há.</summary>
        public static Form MostrarJanelaExistente(Type tipo, string nome)
        {
            var janela = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == tipo && f.Name == nome);
            janela?.Activate();
            return janela;
        }

        public static DialogResult MensagemPergunta(string mensagem, string titulo)
        {
            return MessageBox.Show(mensagem, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void MensagemConfirmacaoOperacao(string mensagem, string titulo, IWin32Window dono)
        {
            MessageBox.Show(dono, mensagem, titulo ?? "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
