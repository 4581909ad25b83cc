/*
 * Sets up the invoice window: the constructor reads three option flags, builds the form, fills
 * lookups and grids from the NHibernate session, and wires the client filter, the trailer grid's
 * key and edit-form events, and the column formats. Only the UF list, series, title, message,
 * driver, carrier and movement-type sources are loaded here; the operation-nature and city lists
 * are reloaded by their own methods. The UF change handler refills the city lookup and sets
 * whether a tab is enabled, and the trailer selection copies a chosen vehicle into the focused
 * grid row and three controls.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using Singletons;

namespace Gestor
{
    public partial class frmNotaFiscal : JanelaPadrao
    {
        public frmNotaFiscal()
        {
            // These three flags are read before InitializeComponent, so they are already set when
            // the designer code runs.
            emissaoOpcaoUm = IntConstants.GetIndex(210332) != 0;
            emissaoOpcaoDois = IntConstants.GetIndex(210336) != 0;
            emissaoOpcaoTres = IntConstants.GetIndex(210340) != 0;

            InitializeComponent();
            ConfigurarJanela("Nota Fiscal");

            cmbType.Properties.Items.AddRange(Cidade.ListaUF);
            comboBoxEdit11.Properties.Items.AddRange(Cidade.ListaUF);

            // This only queries when bsDados' current item is a NotaFiscal; otherwise the nature
            // lookup keeps whatever data source it had.
            CarregarNaturezasOperacao();

            bindingSource03.DataSource = Sessao.QueryOver<NotaFiscalSerie>().List<NotaFiscalSerie>();
            bindingSource10.DataSource = Sessao.QueryOver<Titulo>().List<Titulo>();
            bindingSource05.DataSource = Sessao.QueryOver<NotaFiscalMensagem>().List<NotaFiscalMensagem>();
            
            bindingSource08.DataSource = Sessao.QueryOver<Motorista>()
                .Where(r => !r.Inativo)
                .List<Motorista>();

            // The first series becomes the default; with no series the lookup is left empty.
            if (bindingSource03.Count > 0)
            {
                lookUpEdit01.EditValue = bindingSource03[0];
            }

            CarregarTransportadoras();
            // The same reload method that filled the carrier list on the line above is handed over
            // as a callback.
            this.SalvarPreferenciasPesquisa(searchLookUpEdit03, typeof(frmTransportadora), new Action(CarregarTransportadoras), null, null);
            btnClonarRegistro.Visibility = BarItemVisibility.Never;

            // adicionar a opção de selecionar o registro
            filtroCliente = new Gestor.Controles.FiltroCliente(this, campoCodigo, System.Windows.Forms.Keys.F12);
            // The client filter is opened with F12 from campoCodigo; its selection and cancel
            // events come back to this form's handlers.
            filtroCliente.SelecionarRegistro += new Gestor.Controles.GridFiltro.SelecionarRegistroHandler(FiltroCliente_SelecionarRegistro);
            filtroCliente.OnCancelarSelecao += new Gestor.Controles.GridFiltro.CancelarSelecaoHandler(FiltroCliente_CancelarSelecao);

            // Only movement types marked for NF-e are offered.
            bindingSource07.DataSource = Sessao.QueryOver<TipoMovimentacao>()
                .Where(t => t.UtilizarNFe).List<TipoMovimentacao>();

            repositoryItemLookUpEdit01.CustomDisplayText += DesignHelper.LookUpEditTextEventHandler;

            repositoryItemSearchLookUpEdit01.ConfigurarPesquisa();
            lookUpReference.ConfigurarLookUp();
            citySearchLookUp.ConfigurarLookUp();
            lookUpEdit01.ConfigurarLookUp();
            lookUpEdit02.ConfigurarLookUp();
            searchLookUpEdit03.ConfigurarLookUp();

            RegistrarEventosGrid();

            // One format template is filled with quantity precision for this column and value
            // precision for the next.
            gridColumn04.DisplayFormat.FormatString = string.Format(StringTable.GetString(213044), AppInfo.Configuracao.CasasDecimaisQuantidade);
            gridColumn03.DisplayFormat.FormatString = string.Format(StringTable.GetString(213044), AppInfo.Configuracao.CasasDecimaisValor);
        }

        public TipoNotaFiscalEnum TipoNota
        {
            get { return tipoNotaFiscal; }
            set { tipoNotaFiscal = value; }
        }

        /// <summary>
        /// Only the first selected vehicle is used; if the dialog is cancelled or returns no
        /// selection, neither the row nor the controls change.
        /// </summary>
        private void SelecionarVeiculoReboque(Control controleName, Control controleRenavam, Control controleRodado)
        {
            using (frmSelecaoRegistro form = new frmSelecaoRegistro(typeof(Veiculo), null, null))
            {
                if (form.ShowDialog() == DialogResult.OK && form.ListaSelecao.Count > 0)
                {
                    var veiculo = form.ListaSelecao[0] as Veiculo;
                    // The focused row of gridDuplicatas is cast to a trailer, and its plate,
                    // RENAVAM and wheel type are written along with the three controls.
                    var reboque = gridDuplicatas.GetFocusedRow() as NotaFiscalReboque;
                    reboque.Placa = veiculo.Placa;
                    reboque.RenavamVeiculo = veiculo.RENAVAM;
                    reboque.Rodado = veiculo.TipoRodado;
                    controleName.Text = veiculo.Placa;
                    controleRenavam.Text = veiculo.RENAVAM;
                    controleRodado.Text = veiculo.TipoRodado;
                }
            }
        }

        private void RegistrarEventosGrid()
        {
            // A single handler object serves the edit-form and all three key events, so any state
            // it keeps is shared between them.
            var handlers = new FormEventHandlers();
            handlers.form = this;
            handlers.controleName = null;
            handlers.controleRenavam = null;
            handlers.controleRodado = null;
            gridDuplicatas.EditFormPrepared += new EditFormPreparedEventHandler(handlers.OnEditFormPrepared);
            repositoryItemComboBox02.KeyDown += new KeyEventHandler(handlers.OnRodadoKeyDown);
            repositoryItemTextEdit03.KeyDown += new KeyEventHandler(handlers.OnPlacaKeyDown);
            repositoryItemTextEdit04.KeyDown += new KeyEventHandler(handlers.OnRenavamKeyDown);
        }

        private void CarregarNaturezasOperacao()
        {
            if (bsDados.Current is NotaFiscal)
            {
                // Natures are filtered by comparing TipoMovimento with the text of barEditItem01
                // from the index given by the constant onward; the query runs again on each call.
                clienteSearch.Properties.DataSource = Sessao.QueryOver<NaturezaOperacao>()
                    .Where(n => n.TipoMovimento == barEditItem01.EditValue.ToString().Substring(IntConstants.GetIndex(199948)))
                    .List<NaturezaOperacao>();
            }
        }

        private void CarregarTransportadoras()
        {
            bindingSource04.DataSource = Sessao.QueryOver<Transportadora>().List<Transportadora>();
        }

        private void OnUfEditValueChanged(object sender, EventArgs e)
        {
            // With a blank UF the previous city list stays in place.
            if (!string.IsNullOrEmpty(cmbType.Text))
            {
                var lista = Sessao.QueryOver<Cidade>().Where(k => k.UF == cmbType.Text).List<Cidade>();
                lookUpReference.Properties.DataSource = lista;
            }
            // This check runs even when the UF is blank, so the tab is enabled only while the UF
            // text equals the table string.
            tabPage15.Enabled = cmbType.Text == StringTable.GetString(303179);
        }
    }
}
