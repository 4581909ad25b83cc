/*
 * Loads and lists Orcamento records for a ListaBase form and opens them for editing.
 * CarregarOrcamentos builds a SELECT from the screen's filter controls and runs it through Dapper,
 * and CarregarRegistros passes that list to the base class. The Enter key, a double-click and the
 * menu items each pick or create an Orcamento and pass it to AbrirOrcamento. Several handlers then
 * call AtualizarRegistros to reload. A timer also reloads while the form is active, and Activated
 * restarts that timer. GetRegistroSelecionado returns the focused row of the grid that belongs to
 * the selected tab page.
 */
using Dapper;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraDialogs;
using DevExpress.XtraDialogs.Views;
using DevExpress.XtraEditors.Controls;
using Gestor.Enums;
using Gestor.Models;
using Gestor.Models.Core;
using Gestor.Models.Estoque;
using Gestor.Models.Pessoas;
using Gestor.Models.Venda;
using Gestor.Services;
using Gestor.Utilitarios;
using Gestor.Views.Core;
using Microsoft.Win32;
using RestSharp;
using SharpBal;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Listagens
{
    public partial class frmListaOrcamento : ListaBase
    {
        /// <summary>
        /// When somenteMesas is true, only flg_mesa and the optional table number filter the rows,
        /// and the date, status, seller and person controls are ignored. Every parameter value is
        /// read from the controls on every call, even when its clause is not added.
        /// </summary>
        public IList CarregarOrcamentos(bool somenteMesas = false, string numeroMesa = "")
        {
            String tabelas = SqlMapper.TableNameResolver.Resolve(typeof(Orcamento));
            // The table name comes from the Orcamento mapping. Soft-deleted rows (flg_deletado <>
            // 0) are always excluded, and every later clause is appended after this condition.
            String sql = string.Format(@"SELECT * FROM {0}
                                            WHERE flg_deletado = 0"
                , tabelas);
            FiltroSQL filtroSQL = new FiltroSQL();
            if (somenteMesas)
            {
                filtroSQL.Add = "AND flg_mesa = 1";
                // An empty numeroMesa keeps every table order. A value such as "05" narrows the
                // result to that table.
                if (!string.IsNullOrEmpty(numeroMesa))
                    filtroSQL.Add = "AND num_mesa = @numeroMesa";

            }

            if (!somenteMesas)
            {
                if (!string.IsNullOrEmpty(dtpDataInicial.Text))
                {
                    filtroSQL.Add = string.Format("and {0} BETWEEN @dtpDataInicial AND @dtpDataFinal", ucPeriodo.PorVencimento == false ? "dat_cadastro" : "dat_vencimento");
                }


                // PorVencimento false filters on dat_cadastro and true filters on dat_vencimento.
                // The bounds come from ucPeriodo.DataInicial and DataFinal.
                var opcao = ucPeriodo.PorVencimento == false ? "dat_cadastro" : "dat_vencimento";
                filtroSQL.Add = string.Format("AND {0} BETWEEN @dtpDataInicial AND @dtpDataFinal", opcao);

                if (cboTipoPesquisa.SelectedIndex > 0)
                {
                    if (!string.IsNullOrEmpty(txtPesquisa.Text))
                    {
                        switch (cboTipoPesquisa.SelectedIndex)
                        {
                            case 1:
                                filtroSQL.Add = "";
                                break;
                            case 2:
                                filtroSQL.Add = "";
                                break;
                            case 3:
                                filtroSQL.Add = "";
                                break;
                            case 4:
                                filtroSQL.Add = "";
                                break;
                            case 5:
                                filtroSQL.Add = "";
                                break;
                        }
                    }
                }

                // Status filtering applies only when at least one item is checked. Each of the
                // first three checked items adds its own OR alternative to a separate FiltroSQL,
                // which is then attached as one group. For example, checking items 1 and 2 yields
                // the 'Separado' and 'Pronto' alternatives together.
                if (((IEnumerable<CheckedListBoxItem>)checkedCboStatus.Properties.Items).Count(x => x.CheckState == CheckState.Checked) > 0)
                {
                    var filtroStatus = new FiltroSQL();
                    if (checkedCboStatus.Properties.Items[0].CheckState == CheckState.Checked)
                        filtroStatus.Or = @"OR des_status IN ('')";
                    if (checkedCboStatus.Properties.Items[1].CheckState == CheckState.Checked)
                        filtroStatus.Or = @"OR des_status IN ('Separado')";
                    if (checkedCboStatus.Properties.Items[2].CheckState == CheckState.Checked)
                        filtroStatus.Or = @"OR des_status IN ('Pronto')";

                    filtroSQL.AddGrupo(filtroStatus);
                }

                // The seller clause is added only when a value is selected. Without a selection,
                // Convert.ToInt32(null) yields 0, but that value is then not referenced.
                if (lueVenda.EditValue != null)
                {
                    filtroSQL.Add = "AND cod_emp_venda = @venda";
                }

                if (lkpPessoa.EditValue is Pessoa)
                {
                    filtroSQL.Add = "AND cod_pessoa = @pessoaId";
                }
            }

            // The collected clauses are appended on a new line after the base WHERE. When no
            // filter was added, the SQL stays as built.
            string filtros = filtroSQL.WhereTrim();
            if (!string.IsNullOrEmpty(filtros))
            {
                sql = string.Concat(sql, Environment.NewLine, "", filtros);
            }

            // If no Pessoa is selected, pessoaId is passed as null, and its clause was not added
            // above.
            var pessoa = lkpPessoa.EditValue as Pessoa;

            var result = cnx.Query<Orcamento>(sql, new
            {
                dtInicial = dtpDataInicial.Text,
                pesquisa = txtPesquisa.Text,
                pesquisaLike = string.Concat("", txtPesquisa.Text, ""),
                dtpDataInicial = ucPeriodo.DataInicial,
                dtpDataFinal = ucPeriodo.DataFinal,
                venda = Convert.ToInt32(lueVenda.EditValue),
                pessoaId = pessoa == null ? null : (int?)pessoa.Id,
                numeroMesa = numeroMesa
            }).ToList();

            return result;
        }

        /// <summary>
        /// The base list calls this method to fill the grid, and it always uses the default,
        /// non-table-only filters.
        /// </summary>
        public override IList CarregarRegistros()
        {
            return CarregarOrcamentos();
        }

        void gridView1_RowStyle(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter requires text in txtMesa, otherwise the thrown exception is caught and only its
        /// message is logged. If no row is focused, a new Orcamento is created for that table
        /// number, padded to two digits ("5" becomes "05", "12" stays "12"). The field is then
        /// cleared and the list reloaded.
        /// </summary>
        private void gridView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    if (string.IsNullOrEmpty(txtMesa.Text))
                    {
                        throw new Exception("Linha não selecionada!");
                    }

                    Orcamento uni = gridView1.GetFocusedRow() as Orcamento;
                    if (uni == null)
                    {
                        uni = new Orcamento();
                        uni.NumeroMesa = txtMesa.Text.PadLeft(2, '0');
                        uni.TipoPedidoOrcamento = Sessao.Configuracao.TipoPedidoPadrao;
                        uni.VendaId = Sessao.Empresa.Id;
                    }

                    AbrirOrcamento(uni);

                    txtMesa.Clear();
                    AtualizarRegistros();
                }
                catch (Exception ex)
                {
                    Log.New("", ex.Message);
                }
            }
        }

        private void dtpDataInicial_EditValueChanged(object sender, EventArgs e)
        {
            AtualizarRegistros();
        }

        /// <summary>
        /// Starts a new Orcamento with the configured default type for the session company.
        /// </summary>
        private void barButtonNovoItem_ItemClick(object sender, ItemClickEventArgs e)
        {

            Orcamento uni = new Orcamento();
            uni.TipoPedidoOrcamento = Sessao.Configuracao.TipoPedidoPadrao;
            uni.VendaId = Sessao.Empresa.Id;
            AbrirOrcamento(uni);
        }

        /// <summary>
        /// Starts an Orcamento of type Pedido with FlagUtilizaOrcamentoFiscal set.
        /// </summary>
        private void itmPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            Orcamento uni = new Orcamento();
            uni.TipoPedidoOrcamento = TipoPedidoOrcamentoEnum.Pedido;
            uni.VendaId = Sessao.Empresa.Id;
            uni.FlagUtilizaOrcamentoFiscal = true;
            AbrirOrcamento(uni);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // The sender is cast to LayoutView, so this handler expects to be attached to a layout
            // view.
            DevExpress.XtraGrid.Views.Layout.LayoutView objectInstance = (DevExpress.XtraGrid.Views.Layout.LayoutView)sender;
            Point localization = objectInstance.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Layout.ViewInfo.LayoutViewHitInfo objClickCapture = objectInstance.CalcHitInfo(localization);
            // Only a click that lands on a row cell opens a record. Clicks on empty space or other
            // view elements do nothing.
            if (objClickCapture.InRowCell)
            {
                var currentRow = (objectInstance.GetRow(objClickCapture.RowHandle) as Orcamento);
                if (currentRow != null)
                {
                    AbrirOrcamento(currentRow);
                }
            }
        }

        private void frmListaOrcamento_FormClosed(object sender, EventArgs e)
        {
            try
            {
                // A non-numeric page label throws here, and the catch below only logs the message,
                // so nothing is saved.
                int pagina = Int32.Parse(labelAPaginaAtual.Text);

                // Zero or negative pages are stored as 1, and the label is corrected before it is
                // saved.
                if (pagina <= 0)
                {
                    pagina = 1;
                    labelAPaginaAtual.Text = pagina.ToString();
                }

                preferenciaService.Salvar(Sessao.Usuario.Id, "", labelAPaginaAtual.Text);
                /* Monta PAGINAÇÃO (INI) */
                AtualizarPaginacao(pagina);
                /* Monta PAGINAÇÃO (FIM) */

            }
            catch (Exception ex)
            {
                Log.New("", ex.Message);
            }
        }

        /// <summary>
        /// The scroll value is ten times the page number, so page 3 sets it to 30.
        /// </summary>
        private void AtualizarPaginacao(int pagina)
        {
            scrollPaginacao.Enabled = false;
            scrollPaginacao.Value = pagina * 10;
            scrollPaginacao.Enabled = true;
        }

        private void lkpPessoa_EditValueChanged(object sender, EventArgs e)
        {
            AtualizarRegistros();
        }

        private void timerAtualizacao_Tick(object sender, EventArgs e)
        {
            // Reloading happens only while Funcao.FormularioAtivo reports this form as active.
            if (Funcao.FormularioAtivo(this))
            {
                AtualizarRegistros();
            }
        }

        private void btnEditarPlanoConta_Click(object sender, ItemClickEventArgs e)
        {
        }

        private void frmListaOrcamento_Activated(object sender, EventArgs e)
        {
            // Stopping before starting restarts the interval, so the next tick comes a full
            // interval after activation.
            timerAtualizacao.Stop();
            timerAtualizacao.Start();
        }

        private void btnConfiguracao_Click(object sender, EventArgs e)
        {
            new frmConfiguracaoOrcamento().Show();
        }

        /// <summary>
        /// Each tab page maps to its own grid: presenaCliente to gridView1, delivery to gridView3
        /// and controleMesa to gridView2. Any other tab falls back to the base implementation.
        /// </summary>
        public override ModeloBase GetRegistroSelecionado()
        {
            if (xtraTabControl1.SelectedTabPage == presenaCliente)
            {
                return gridView1.GetFocusedRow() as ModeloBase;

            }
            if (xtraTabControl1.SelectedTabPage == delivery)
            {
                return gridView3.GetFocusedRow() as ModeloBase;
            }
            if (xtraTabControl1.SelectedTabPage == controleMesa)
            {
                return gridView2.GetFocusedRow() as ModeloBase;
            }

            return base.GetRegistroSelecionado();
        }
    }
}
