using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Controles;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using NHibernate.Criterion.Lambda;

namespace Gestor.Pesquisas
{
    /// <summary>
    /// O que as outras partes da pesquisa de mesas e pedidos chamam e nenhuma delas declara. Onde o nome e as chamadas
    /// dizem o que fazer (sessão do programa, foco, próximo controle, temporizador, lista de filtros) faz isso; o resto
    /// (permissões do usuário, layout, colunas, pedido já existente) nada diz e lança NotSupportedException.
    /// </summary>
    public partial class frmPesquisarMesasPedidos : JanelaPesquisa
    {
        private List<string> filtrosPadrao;

        private void DefinirFiltrosPadrao(List<string> filtros)
        {
            filtrosPadrao = filtros;
        }

        private List<string> ObterListaFiltros()
        {
            return filtrosPadrao;
        }

        private Control FocusedControl
        {
            get { return ActiveControl; }
            set { ActiveControl = value; }
        }

        /// <summary>Recomeça a contagem do temporizador de atualização, se ele estiver ligado.</summary>
        private void ResetarTimerDoPesquisar(Form janela)
        {
            if (refreshTimer.Enabled)
            {
                refreshTimer.Stop();
                refreshTimer.Start();
            }
        }

        private void AtualizarTela(Form janela)
        {
            janela.Refresh();
        }

        private void ReceberSelecionado(Form janela, Control controle)
        {
            controle.Focus();
        }

        private void ConfigurarGridView(string nomeLayout)
        {
            throw new NotSupportedException("frmPesquisarMesasPedidos.ConfigurarGridView não está oculto, mas nada no código diz o que faz.");
        }

        private void InicializarColunas(Form janela)
        {
            throw new NotSupportedException("frmPesquisarMesasPedidos.InicializarColunas não está oculto, mas nada no código diz o que faz.");
        }

        private static class User
        {
            public static ISession RetornarSessaoAtiva()
            {
                return Gestor.Sessao.RetornaSessao();
            }

            public static bool IsAdmin(Form janela)
            {
                throw new NotSupportedException("frmPesquisarMesasPedidos.User.IsAdmin não está oculto, mas nada diz de onde vêm as permissões, e uma resposta inventada liberaria ou negaria acesso.");
            }

            public static void Edit(Form janela, bool administrador, bool p1, bool p2, bool p3, bool p4)
            {
                throw new NotSupportedException("frmPesquisarMesasPedidos.User.Edit não está oculto, mas nada diz de onde vêm as permissões, e uma resposta inventada liberaria ou negaria acesso.");
            }
        }

        private static class Interpretador
        {
            public static string Interpretar(string p1, string p2)
            {
                throw new NotSupportedException("frmPesquisarMesasPedidos.Interpretador.Interpretar não está oculto, mas nada no código diz o que faz.");
            }
        }

        private static class Files
        {
            public static void Save(string conteudo, ref bool p1)
            {
                throw new NotSupportedException("frmPesquisarMesasPedidos.Files.Save não está oculto, mas nada no código diz o que faz.");
            }
        }

        private static class ControlsHelper
        {
            public static void DefinirFoco(Form janela, Control controle)
            {
                controle.Focus();
            }
        }

        private static class NScreen
        {
            public static void SelectNextControl(Form janela, Control controle)
            {
                janela.SelectNextControl(controle ?? janela.ActiveControl, true, true, true, true);
            }
        }

        private static class NControls
        {
            public static string GetStringValue(string texto)
            {
                return texto ?? string.Empty;
            }
        }

        private static class Config
        {
            public static void SetSession(ISession session)
            {
                throw new NotSupportedException("frmPesquisarMesasPedidos.Config.SetSession não está oculto, mas nada no código diz o que faz.");
            }
        }

        private static class PedidoHelper
        {
            public static void PreencherFormPedido(frmPedido pedido, Orcamento orcamento, bool p1)
            {
                throw new NotSupportedException("frmPesquisarMesasPedidos.PedidoHelper.PreencherFormPedido não está oculto, mas nada no código diz o que faz.");
            }

            /// <summary>Abre o pedido da ficha/mesa digitada (frmPedido.AbrirInicializarFichaMesa).</summary>
            public static void PreencherFormPedido(frmPedido pedido, string texto)
            {
                pedido.AbrirInicializarFichaMesa(texto);
            }
        }

        private sealed class ProjectionClosure
        {
            public Orcamento Budget;

            public QueryOverProjectionBuilder<Orcamento> BuildProjection(QueryOverProjectionBuilder<Orcamento> projecao)
            {
                throw new NotSupportedException("frmPesquisarMesasPedidos.ProjectionClosure.BuildProjection não está oculto, mas nada no código diz o que faz.");
            }
        }

        private sealed class OrcamentoFilters
        {
            public static readonly OrcamentoFilters Instance = new OrcamentoFilters();

            public bool MatchesStatusC(Orcamento orcamento)
            {
                throw new NotSupportedException("frmPesquisarMesasPedidos.OrcamentoFilters.MatchesStatusC não está oculto, mas nada no código diz o que faz.");
            }
        }

        private static class ExtensoesDevExpress
        {
            public static void ConfigurarPanelFiltroPrincipal(Form janela, bool p1)
            {
                throw new NotSupportedException("frmPesquisarMesasPedidos.ExtensoesDevExpress.ConfigurarPanelFiltroPrincipal não está oculto, mas nada no código diz o que faz.");
            }
        }

        private static class ExtensoesGridView
        {
            public static void ConfigurarAutoSizeColuna(GridView view)
            {
                view.BestFitColumns();
            }

            public static void ConfigurarColunaEnum<T>(GridView view)
            {
                throw new NotSupportedException("frmPesquisarMesasPedidos.ExtensoesGridView.ConfigurarColunaEnum não está oculto, mas nada no código diz o que faz.");
            }
        }

        private static class ExtensoesFiltroPeriodo
        {
            public static void ConfigurarFiltroPeriodo<T>(FiltroPeriodo filtro, int p1)
            {
                throw new NotSupportedException("frmPesquisarMesasPedidos.ExtensoesFiltroPeriodo.ConfigurarFiltroPeriodo não está oculto, mas nada no código diz o que faz.");
            }
        }
    }
}
