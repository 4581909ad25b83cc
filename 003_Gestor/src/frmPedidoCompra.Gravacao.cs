/*
 * Handles the purchase-order window's input events and its include and save steps. Each key
 * handler compares the pressed key with a value from IntConstants and, on a match, passes a field
 * to spKeyDown or starts Pesquisar. Choosing a state in comboUfPedido reloads the delivery-city
 * lookup through CarregarCidades, and closing the form saves the city lookup's grid layout. Salvar
 * runs in a fixed order: both correntista lookups are checked, the current order in bsDados gets
 * default settings from AppInfo.Configuracao, and only then is ColetarErros created. A failure in
 * any step ends the sequence and its message is shown.
 */
namespace Gestor
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using System.Collections.Generic;
    using DevExpress.XtraEditors;
    using System.Linq.Expressions;
    using NHibernate.Linq;
    using NHibernate.Linq.Visitors;
    using NHibernate;
    using Gestor.Modelos;
    using Gestor.Padrao;
    using System.Linq;
    using NHibernate.Criterion;
    using Singletons;

    public partial class frmPedidoCompra : Gestor.Padrao.JanelaPadrao
    {
        private void HandleCodigoKeyDown(object sender, KeyEventArgs e)
        {
            // Only the key whose code equals the IntConstants entry reacts; any other key is
            // ignored here.
            if ((int)e.KeyCode == IntConstants.GetIndex(11404))
            {
                this.spKeyDown(codigoTextEdit);
            }
        }

        private void HandleChaveKeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == IntConstants.GetIndex(11408))
            {
                this.spKeyDown(chaveTextEdit);
            }
        }

        private void HandleSearchKeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == IntConstants.GetIndex(11412))
            {
                this.Pesquisar();
            }
        }

        private void HandleFormClosed(object sender, FormClosedEventArgs e)
        {
            LayoutGrid.Salvar(cidadeLookUp, StringTable.GetString(26968), StringTable.GetString(26999));
        }

        /// <summary>
        /// Queries every Cidade whose UF equals the given text exactly, so an unknown or
        /// differently written UF yields an empty list.
        /// </summary>
        public IList<Cidade> CarregarCidades(string uf)
        {
            return ListaGenerica.QueryOver<Cidade>().Where(x => x.UF == uf).List<Cidade>();
        }

        private void HandleUfChanged(object sender, EventArgs e)
        {
            // A blank or whitespace-only state clears the lookup instead of querying with an empty
            // UF.
            if (!String.IsNullOrWhiteSpace(comboUfPedido.Text))
            {
                cidadeEntregaLookUp.Properties.DataSource = CarregarCidades(comboUfPedido.Text);
            }
            else
            {
                cidadeEntregaLookUp.Properties.DataSource = null;
            }
        }

        public override void Incluir()
        {
            new ConfiguracaoFormulario(this);
            // The as cast gives null when bsDados has no current PedidoCompra, and that null is
            // passed on to the clearing and total steps.
            PedidoCompra pedidoCompra = this.bsDados.Current as PedidoCompra;
            new LimparFormulario(this, pedidoCompra);
            new LimparErros(this);
            UpdateDetailsVisibility();
            UpdateTotal(pedidoCompra);
            dataPedidoDateEdit.EditValue = DateTime.Now;
            // AddRange appends, so the state list is added to the combo each time Incluir runs
            // rather than replacing its items.
            comboUfPedido.Properties.Items.AddRange(Cidade.ListaUF);
        }

        public override void Salvar()
        {
            try
            {
                // Validation runs before AtribuirDadosPedido, so a missing correntista leaves the
                // current order's settings unchanged.
                ValidarCorrentistas();
                AtribuirDadosPedido();
                new ColetarErros(this);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult resultado = MessageBox.Show(ex.Message, "Atenção");
            }
        }

        void ValidarCorrentistas()
        {
            // The is check fails both for a null EditValue and for any value that is not a
            // Correntista object.
            if (!(correntistaLookUp.EditValue is Correntista))
            {
                throw new Exception("Correntista empresa emissora não encontrado");
            }

            if (!(lookUpFornecedor.EditValue is Correntista))
            {
                throw new Exception("Correntista Fornecedor não encontrado");
            }
        }

        private void HandleMenuItemClick(object sender, ItemClickEventArgs e)
        {
            CancelPurchaseOrder();
        }

        private void HandleNumeroKeyDown(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == IntConstants.GetIndex(11424))
            {
                this.spKeyDown(discountEdit);
            }
        }

        private void AtribuirDadosPedido()
        {
            PedidoCompra pedidoVenda = this.bsDados.Current as PedidoCompra;
            if (pedidoVenda != null)
            {
                // Configuration defaults are copied only when delivery to the customer is
                // unchecked; when it is checked, the order keeps its existing values.
                if (!checkEntregaCliente.Checked)
                {
                    pedidoVenda.ObterEstoque = AppInfo.Configuracao.ObterEstoque;
                    pedidoVenda.BaixarEstoque = AppInfo.Configuracao.BaixarEstoque;
                    pedidoVenda.FinanceiroSacado = AppInfo.Configuracao.FinanceiroSacado;
                    pedidoVenda.FinanceiroCedente = AppInfo.Configuracao.FinanceiroCedente;
                    pedidoVenda.ObterNota = AppInfo.Configuracao.ObterNota;
                    pedidoVenda.FaturarNota = AppInfo.Configuracao.FaturarNota;
                    pedidoVenda.PessoaTransacional = AppInfo.Configuracao.PessoaTransacional;
                    // If the configured PessoaCentralResultado is null, CentralResultadoPadrao is
                    // used instead.
                    pedidoVenda.PessoaCentralResultado = AppInfo.Configuracao.PessoaCentralResultado ?? AppInfo.Configuracao.CentralResultadoPadrao;
                    pedidoVenda.Transportadora = AppInfo.Configuracao.Transportadora;
                    pedidoVenda.PessoaNaturezaOperacao = AppInfo.Configuracao.PessoaNaturezaOperacao;
                    pedidoVenda.GeracaoPatrimonial = AppInfo.Configuracao.GeracaoPatrimonial;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on explicit disposal, while the base class
            // is disposed in both cases.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
