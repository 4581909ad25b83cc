using System;
using System.Windows.Forms;

// Nomes que as telas de vale-crédito, recebimento no caixa e parcelamento chamam e que nada no
// programa tem nem descreve: lançam NotSupportedException (a janela que os pede não abre / a ação não roda).
namespace Gestor
{
    public static class Permissao
    {
        /// <summary>Permissões da rotina aplicadas à janela; sem elas a janela não abre.</summary>
        public static void AplicarPermissoes(Form janela, string rotina) { throw new NotSupportedException("Permissao.AplicarPermissoes não está oculto, mas nada diz de onde vêm as permissões, e uma resposta inventada liberaria ou negaria acesso."); }
    }

    public static class Ajuda
    {
        public static void DefinirTopico(Form janela, string topico) { throw new NotSupportedException("Ajuda.DefinirTopico não está oculto, mas nada no código diz o que faz."); }
    }

    public static class BindingSourceHelper
    {
        public static void AssumirMaster(BindingSource bindingSource) { throw new NotSupportedException("BindingSourceHelper.AssumirMaster não está oculto, mas nada no código diz o que faz."); }
    }
}

namespace Gestor
{
    /// <summary>
    /// Sessão, mensagens e abertura de cadastros pedidas pelo frmRecebimentoCaixa: repassam à sessão
    /// compartilhada (SessionFactory), a MessageBox e a JanelaPadrao.Show(registro).
    /// </summary>
    public static class Instancia
    {
        public static NHibernate.ISession Session => SessionFactory.GetSession();

        public static DialogResult Mostrar(string texto, string titulo, MessageBoxButtons botoes, MessageBoxIcon icone) { return MessageBox.Show(texto, titulo, botoes, icone); }

        /// <summary>Abre o cadastro T no registro dado, como filha MDI da janela principal ou modal.</summary>
        public static void AbrirTela<T>(object registro, bool mdi, bool modal = false) where T : Padrao.JanelaPadrao, new()
        {
            var janela = new T();
            if (mdi && !modal)
                janela.MdiParent = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<Form>(Application.OpenForms), f => f.IsMdiContainer);
            janela.Show(registro, modal);
        }
    }

    public static class OrcamentoGateway
    {
        public static void QuitarOrcamento(Modelos.Orcamento orcamento, bool gerarFinanceiro, bool usarTransacao, Modelos.Correntista vendedor, bool imprimir) { throw new NotSupportedException("OrcamentoGateway.QuitarOrcamento não está oculto, mas nada no código diz o que faz."); }

        public static void Estornar(Modelos.Orcamento orcamento, bool usarTransacao) { throw new NotSupportedException("OrcamentoGateway.Estornar não está oculto, mas nada no código diz o que faz."); }
    }

    /// <summary>
    /// A nota da venda é a de Orcamento.GerarNotaFiscal (GerarNFe de Orcamento.GeracaoNFe.cs sobre este modelo).
    /// </summary>
    public static class NotaFiscalGateway
    {
        public static Modelos.NotaFiscal GerarNotaFiscal(Modelos.Orcamento orcamento, bool alterarTipoOperacao, Modelos.NotaFiscalSerie serie) { return orcamento.GerarNotaFiscal(alterarTipoOperacao, serie); }
    }
}

namespace Gestor
{
    public static class ImpressaoRelatorio
    {
        /// <summary>
        /// RelatorioUtil.GerarRelatorio (Util/RelatorioUtil.cs, fora do build) sobre o relatório Stimulsoft: carrega o
        /// conteúdo, passa os parâmetros "nome=valor" às variáveis e imprime direto (na impressora indicada), grava o PDF
        /// no arquivo ou mostra a visualização. Os sub-relatórios de detalhamento, os agrupamentos e a impressão matricial
        /// dos manifestos dependem de componentes do modelo, de listas e telas que não estão aqui. O quarto argumento é o
        /// "imprimir direto" de GerarRelatorio; frmGerarParcelamento passa nele Configuracao.VisualizarAntesImprimir.
        /// </summary>
        public static void Imprimir(byte[] conteudoRelatorio, string[] parametros, string nomeImpressora, bool imprimirDireto, string arquivo, bool abrirModal, string codigoRelatorio, int quantidadeCopias, object agrupamentos)
        {
            if (conteudoRelatorio == null)
                throw new ApplicationException("A propriedade conteudoRelatorio da classe Relatorio não está preenchida.");

            var report = new Stimulsoft.Report.StiReport();
            report.Load(conteudoRelatorio);

            if (parametros != null)
            {
                foreach (var p in parametros)
                {
                    var parametro = p.Split(new char[] { '=' });
                    var variavel = report.Dictionary.Variables[parametro[0]];
                    if (variavel != null)
                        variavel.Value = parametro[1];
                }
            }

            var varCodigoRelatorio = report.Dictionary.Variables["CodigoRelatorio"];
            if (varCodigoRelatorio != null)
                varCodigoRelatorio.Value = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            var variavelCodigoBarras = report.Dictionary.Variables["CodigoBarras"];
            if (variavelCodigoBarras != null)
                variavelCodigoBarras.Value = codigoRelatorio;

            report.Compile();
            report.Render();

            if (imprimirDireto)
            {
                if (!string.IsNullOrEmpty(nomeImpressora))
                    report.Print(false, new System.Drawing.Printing.PrinterSettings { PrinterName = nomeImpressora, Copies = (short)quantidadeCopias });
                else
                    report.Print(true);
            }
            else if (!string.IsNullOrEmpty(arquivo))
                report.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, arquivo);
            else
                report.Show(abrirModal);
        }
    }
}
