/*
 * Edits one withdrawal request (BaixaRetirar) held as bsDados.Current. The form lists the
 * request's items in gcItens, sets its correntista through a filter editor on _ednumero, adds
 * items through a product selection dialog, removes items with F2, and moves the request between
 * Aberta and Liberada. Load wires the filter, then calls DefinirEstadoNavegacaoPadrao to set the
 * toolbar button and date field for the current status, and calls ObterIten to bind the items
 * grid. The same two helpers run again after a status change, a cancel, or an item edit, so the
 * screen stays in step with the current record.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate.Linq;

namespace Gestor.Forms.Retirar
{
    public partial class frmBaixaRetirar : JanelaPadrao
    {

        #region Campos

        /// <summary>
        /// Created in Load by ConfigurarEditor, which ties it to _ednumero and the F11 key. It is
        /// null until Load has run.
        /// </summary>
        private Gestor.Controles.FiltroCliente _filtroCorrentista;

        #endregion

        public frmBaixaRetirar()
        {
            InitializeComponent();
        }

        private void frmBaixaRetirar_Load(object sender, EventArgs e)
        {
            // The filter starts hidden and sits beside the code box. A chosen record reaches the
            // form through _filtroCorrentista_SelecionarRegistro.
            _filtroCorrentista = editor.ConfigurarEditor<Gestor.Funcoes.ManagerControles<Correntista>, Correntista>(this, _ednumero, Keys.F11);
            _filtroCorrentista.Visible = false;
            _filtroCorrentista.Location = new Point(128, 17);
            _filtroCorrentista.SelecionarRegistro += new Gestor.Controles.GridFiltro.SelecionarRegistroHandler(_filtroCorrentista_SelecionarRegistro);

            DefinirEstadoNavegacaoPadrao();
            ObterIten();
        }

        private void ObterIten()
        {
            // If there is no current request, or it is not a BaixaRetirar, the grid keeps whatever
            // DataSource it already had.
            var solicitacao = bsDados.Current as BaixaRetirar;

            if (solicitacao is not null)
                gcItens.DataSource = solicitacao.Itens;
        }

        private void btnAlterarStatus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AlterarStatusSolicitacao();
        }

        private void AlterarStatusSolicitacao()
        {
            // If the status is neither Aberta nor Liberada, the prompt stays empty, neither branch
            // below runs, and the success message is still shown after OK. If no request is
            // current, the status check throws, and the catch block reports the error.
            var item = (string.Empty);
            BaixaRetirar solicitacao = default;
            try
            {
                solicitacao = bsDados.Current as BaixaRetirar;
                if (solicitacao.StatusBaixaRetirar is StatusBaixaRetirar.Aberta)
                {
                    item = ("Confirmar retirada...");
                }
                else if (solicitacao.StatusBaixaRetirar is StatusBaixaRetirar.Liberada)
                {
                    item = ("Cancelar retirada...");
                }

                if (mensagem.ShowMessage(item, "Atenção", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    if (solicitacao.StatusBaixaRetirar is StatusBaixaRetirar.Aberta)
                    {
                        // The authorization time is stamped before LiberarRetirada so that call
                        // receives it.
                        solicitacao.DataEntregaAutorizada = DateTime.Now;
                        bbl.LiberarRetirada(solicitacao);
                    }
                    else if (solicitacao.StatusBaixaRetirar is StatusBaixaRetirar.Liberada)
                    {
                        bbl.CancelarRetirada(solicitacao);
                    }

                    mensagem.ShowMessage("Status da solicitação de retirada alterado com sucesso.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                mensagem.ShowMessage(erro.RetornarMensagemErroRecursivo(ex), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // This runs after success, Cancel, or an exception, so the button caption and
                // glyph always match the status the request ended with.
                DefinirEstadoNavegacaoPadrao();
                util.Aguardar(this);
            }
        }

        private void _filtroCorrentista_SelecionarRegistro(object sender, EventArgs e, object obj)
        {
            var correntista = (obj as Correntista);
            // ResetCurrentItem makes the labels bound to Correntista.Nome and Correntista.Conta
            // read the newly set correntista.
            bbl.DefinirCorrentista((bsDados.Current as BaixaRetirar), correntista);

            bsDados.ResetCurrentItem();
            btnBuscarCorrentista.Focus();
        }

        #region MétodosAuxiliares

        private void DefinirEstadoNavegacaoPadrao()
        {
            var _solicitacao = (bsDados.Current as BaixaRetirar);

            // With no current request, neither branch runs, and the button keeps its previous
            // caption and glyph.
            if (_solicitacao?.StatusBaixaRetirar == StatusBaixaRetirar.Aberta)
            {
                btnAlterarStatus.Caption = "Confirmar Retirar";
                btnAlterarStatus.Glyph = Properties.Resources.Confirmar;
                _dateDataCriacao.Visible = false;
                label6.Visible = false;
                _dateDataCriacao.Enabled = false;
            }
            else if (_solicitacao?.StatusBaixaRetirar == StatusBaixaRetirar.Liberada)
            {
                btnAlterarStatus.Caption = "Cancelar Retirar";
                btnAlterarStatus.Glyph = Properties.Resources.Cancelar;
                _dateDataCriacao.Visible = true;
                _dateDataCriacao.Enabled = false;
                label6.Visible = true;
            }
        }

        public override void AtualizarNavegador()
        {
            BaixaRetirar _solicitacao = default;

            base.AtualizarNavegador();
            _solicitacao = (bsDados.Current as BaixaRetirar);

            // Adding products is only possible while the request is Aberta. A null request
            // compares false, so the button is disabled.
            btnBuscarCorrentista.Enabled = (_solicitacao?.StatusBaixaRetirar == StatusBaixaRetirar.Aberta);
            label6.Enabled = true;
        }

        public override void Incluir()
        {
            base.Incluir();
            // A new record gets an empty list so the grid does not keep showing the previous
            // request's items.
            gcItens.DataSource = new List<BaixaRetirarItem>();
        }

        public override void Cancelar()
        {
            base.Cancelar();
            // After the base class restores the record, the grid is rebound to that record's
            // items.
            ObterIten();
        }

        #endregion

        #region Eventos

        private void gcItens_KeyDown(object sender, KeyEventArgs e)
        {
            var _solicitacao = bsDados.Current as BaixaRetirar;

            if (e.KeyCode == (Keys.F2))
            {
                // Removal needs rows in the grid, a current request, an Aberta status, and a
                // confirmation. The focused item is then removed through corrente, and the grid is
                // rebound.
                if (gvItens.RowCount > 0 && _solicitacao is not null)
                {
                    if (_solicitacao.StatusBaixaRetirar == StatusBaixaRetirar.Aberta)
                    {
                        if (mensagem.ShowMessage("Tem certeza que deseja remover o item selecionado?", "Atenção", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            corrente.RemoverNhBindingSource((gvItens.GetFocusedRow() as BaixaRetirarItem));
                            ObterIten();
                        }
                    }
                }
            }
        }

        private void btnBuscarCorrentista_Click(object sender, EventArgs e)
        {
            var solicitacao = bsDados.Current as BaixaRetirar;

            // The selection dialog receives this correntista, so the products cannot be chosen
            // until it is set.
            if (solicitacao.Correntista == null)
            {
                mensagem.ShowMessage("Informe o correntista antes de incluir os produtos.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _ednumero.Focus();
                return;
            }

            using (var _frmSelecaoProduto = new frmSelecaoProdutoRetirar())
            {
                _frmSelecaoProduto.Correntista = solicitacao.Correntista;
                _frmSelecaoProduto.IdBaixaRetirar = solicitacao.Id;
                _frmSelecaoProduto.SelecaoMultipla = true;
                _frmSelecaoProduto.OnSelecionarObjeto += (origem, argumentos, objeto) =>
                {
                    var _item = (objeto as BaixaRetirarItem);
                    if (solicitacao.Id == 0) //A retirada precisa estar gravada antes de receber itens
                    {
                        bbl.Salvar(solicitacao);
                        // Saving gives the request its Id. That Id is handed back to the dialog,
                        // so later picks in the same multi-select session use the saved request.
                        _frmSelecaoProduto.IdBaixaRetirar = solicitacao.Id;
                    }

                    _item.BaixaRetirar = solicitacao;
                    corrente.AdicionarNhBindingSource(_item);
                    ObterIten();
                };

                // Each pick has already been added inside the handler, so closing with Cancel does
                // not remove them. OK only refreshes the bindings.
                if (_frmSelecaoProduto.ShowDialog() == DialogResult.OK)
                {
                    bsDados.ResetCurrentItem();
                }
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components is not null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
