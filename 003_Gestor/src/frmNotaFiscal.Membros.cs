using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Modelos;

namespace Gestor
{
    /// <summary>
    /// Membros que as partes da tela da nota (frmNotaFiscal.Inicializacao/.Vendas) chamam.
    /// </summary>
    public partial class frmNotaFiscal
    {
        /// <summary>
        /// Botão do lookup que abre a tela de cadastro e recarrega a lista depois (JanelaPadrao.AdicionarBotaoAbrirCadastro).
        /// </summary>
        private void SalvarPreferenciasPesquisa(Control controle, Type formCadastro, Action recarregar, object[] parametros, Action<object[]> aoObterParametros)
        {
            AdicionarBotaoAbrirCadastro(controle, formCadastro, recarregar, parametros, aoObterParametros);
        }

        /// <summary>
        /// Cliente escolhido no filtro do código (F12) vai para a nota, como no orçamento (frmOrcamento.GarantiaCliente).
        /// </summary>
        private void FiltroCliente_SelecionarRegistro(object sender, EventArgs e, object registro)
        {
            NotaFiscal nota = bsDados.Current as NotaFiscal;
            nota.Cliente = registro as Correntista;
            nota.AtualizarDadosCliente();
            bsDados.ResetCurrentItem();
        }

        private void FiltroCliente_CancelarSelecao(object sender, EventArgs e)
        {
            bsDados.CancelEdit();
            campoCodigo.Focus();
        }

        /// <summary>
        /// Valor do XML importado (frmNotaFiscal.ImportacaoXml); sem valor no XML (zero) fica o que o registro já tem.
        /// </summary>
        private static decimal ObterValor(decimal valorXml, decimal valorAtual)
        {
            return valorXml != 0 ? valorXml : valorAtual;
        }

        /// <summary>
        /// Texto do XML importado (frmNotaFiscal.ImportacaoXml); ausente (null) fica o do registro, vazio passa vazio.
        /// </summary>
        private static string ObterTexto(string textoXml, string textoAtual)
        {
            return textoXml ?? textoAtual;
        }

        /// <summary>
        /// Gravação e recálculo da nota que a outra versão da tela (frmNotaFiscal.Vendas) chama.
        /// </summary>
        private static class OperacaoNotaFiscal
        {
            public static NotaFiscal IncluirNota(int? orcamento, bool de, int? idNotaFiscal)
            {
                throw new NotSupportedException("frmNotaFiscal.OperacaoNotaFiscal.IncluirNota");
            }

            /// <summary>Grava a nota (todos os chamadores passam as opções em false).</summary>
            public static bool Salvar(NotaFiscal nota, bool opcao1 = false, bool opcao2 = false, bool opcao3 = false)
            {
                return nota.Salvar();
            }

            /// <summary>Recalcula os totais da nota antes de gravar.</summary>
            public static void Recalcular(NotaFiscal nota)
            {
                nota.RecalcularTotais();
            }

            public static void AtualizarCaminhos(NotaFiscal nota)
            {
                throw new NotSupportedException("frmNotaFiscal.OperacaoNotaFiscal.AtualizarCaminhos");
            }
        }

        /// <summary>
        /// Venda ligada à nota e desligada dela (frmNotaFiscal.Vendas). InserirVenda (NotaFiscal.InsercaoVenda) numera e limita pelas
        /// consultas ocultas 596059/596400, escolhe os itens por um filtro oculto (GetUsados) e acha a linha do mesmo
        /// produto e venda por nomes ocultos, com itens da nota que guardam a venda (o NotaFiscalItem daqui não a tem);
        /// as vendas chegam do frmSelecaoVenda (tabela TBVendas, só IDVenda). RemoverVenda (NotaFiscal.RemocaoVenda) devolve
        /// quantidades de sinistro/devolução e apaga volumes que este modelo não tem.
        /// </summary>
        private static class Orcamento_NotaFiscal
        {
            public static void DoIncluir(NotaFiscal nota, Orcamento orcamento)
            {
                throw new NotSupportedException("frmNotaFiscal.Orcamento_NotaFiscal.DoIncluir: InserirVenda (NotaFiscal.InsercaoVenda) depende de consultas e nomes ocultos e de itens da nota ligados à venda, que este modelo não tem.");
            }

            public static void DoDeletar(NotaFiscal nota, Orcamento orcamento)
            {
                throw new NotSupportedException("frmNotaFiscal.Orcamento_NotaFiscal.DoDeletar: RemoverVenda (NotaFiscal.RemocaoVenda) é de outro modelo (quantidades de sinistro/devolução, volumes), sem par neste.");
            }
        }

        /// <summary>
        /// Leitura do XML escolhido (frmNotaFiscal.ReferenciaExportacao): a que o código tem (NFeUtil.CarregarXmlNotaFiscal, NFeUtil.XmlNotaFiscal.cs)
        /// está fora do build, e as três opções não vêm no código.
        /// </summary>
        private sealed class NotaFiscalUtilidade
        {
            public static readonly NotaFiscalUtilidade Instancia = new NotaFiscalUtilidade();

            public Gestor.Classes.XmlNotaFiscal ConverterXmlParaNotaFiscal(string arquivo, bool opcao1, bool opcao2, bool opcao3)
            {
                throw new NotSupportedException("frmNotaFiscal.NotaFiscalUtilidade.ConverterXmlParaNotaFiscal");
            }
        }

        private static class ControleTelasNotaFiscal
        {
            public static void Limpar()
            {
                throw new NotSupportedException("frmNotaFiscal.ControleTelasNotaFiscal.Limpar");
            }

            public static void Carregar(NotaFiscal nota)
            {
                throw new NotSupportedException("frmNotaFiscal.ControleTelasNotaFiscal.Carregar");
            }
        }

        /// <summary>
        /// Eventos do formulário de edição da grade de reboques: os controles vêm na preparação do formulário
        /// e as teclas abrem a seleção do veículo (SelecionarVeiculoReboque); quais controles e teclas, o código não diz.
        /// </summary>
        private class FormEventHandlers
        {
            public frmNotaFiscal form;
            public Control controleName;
            public Control controleRenavam;
            public Control controleRodado;

            public void OnEditFormPrepared(object sender, EditFormPreparedEventArgs e)
            {
                throw new NotSupportedException("frmNotaFiscal.FormEventHandlers.OnEditFormPrepared");
            }

            public void OnRodadoKeyDown(object sender, KeyEventArgs e)
            {
                throw new NotSupportedException("frmNotaFiscal.FormEventHandlers.OnRodadoKeyDown");
            }

            public void OnPlacaKeyDown(object sender, KeyEventArgs e)
            {
                throw new NotSupportedException("frmNotaFiscal.FormEventHandlers.OnPlacaKeyDown");
            }

            public void OnRenavamKeyDown(object sender, KeyEventArgs e)
            {
                throw new NotSupportedException("frmNotaFiscal.FormEventHandlers.OnRenavamKeyDown");
            }
        }
    }

    public static partial class Funcoes
    {
        /// <summary>
        /// Financeiro da nota a partir dos totais e parcelas importados (frmNotaFiscal.ImportacaoXml): o que as três opções
        /// fazem e o que gera não vem no código.
        /// </summary>
        public static bool CalcularFinanceiroNotaFiscal(NotaFiscal notaFiscal, bool opcao1, bool opcao2, bool opcao3)
        {
            throw new NotSupportedException("Funcoes.CalcularFinanceiroNotaFiscal");
        }
    }

    /// <summary>
    /// Configuração dos lookups da tela da nota (frmNotaFiscal.Inicializacao): o que configuram não vem no código.
    /// </summary>
    internal static class LookUpNotaFiscalExt
    {
        public static void ConfigurarLookUp(this Control lookUp)
        {
            throw new NotSupportedException("ConfigurarLookUp");
        }

        public static void ConfigurarPesquisa(this DevExpress.XtraEditors.Repository.RepositoryItem pesquisa)
        {
            throw new NotSupportedException("ConfigurarPesquisa");
        }
    }
}
