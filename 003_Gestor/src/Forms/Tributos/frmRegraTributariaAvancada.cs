/*
 * A dialog to create or edit a tax rule for an entry or exit movement type. The constructor stores
 * the rule type and movement id. CarregarParaEdicao, if called before the form loads, places an
 * existing rule in the binding source and sets the editing flag. The Load handler reads that flag
 * to decide whether to add a blank rule, fills the lookups and UF list, shows the configured NF-e
 * and freight tax field ids, applies currency masks, and finally calls Visualizar with the current
 * rule's regime code.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using System;

namespace Gestor.Forms.Tributos
{
    /// <summary>
    /// Formulario para configuração de NCM, CEST, CSOSN, NCM
    /// </summary>
    public partial class frmRegraTributariaAvancada : JanelaSemDados
    {
        #region ..:: Atributos e Variaveis ::..

        /// <summary>
        /// Indica se o formulário está editando uma regra existente
        /// </summary>
        private bool _editando;

        /// <summary>
        /// Designer-created controls; tributoTipoMovimentacaoRegraBindingSource holds the rule
        /// being edited, and the Load handler reads its Current item.
        /// </summary>
        private IContainer components;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private ComboBoxEdit cboUF;
        private TextEdit txtValorIcms;
        private TextEdit txtValorPis;
        private TextEdit txtValorIss;
        private TextEdit txtValorIpi;
        private TextEdit txtValorCofins;
        private TextEdit txtIpi;
        private TextEdit txtIss;
        private TextEdit txtImpostoImportacao;
        private TextEdit txtValorImpostoImportacao;
        private SimpleButton btnSalvar;
        private SimpleButton btnCancelar;
        private BindingSource tributoTipoMovimentacaoRegraBindingSource;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private TextEdit txtIpiNFe;
        private TextEdit txtPisNFe;
        private Label label11;
        private Label label12;
        private TextEdit txtIcmsNFe;
        private Label label13;
        private TextEdit txtPis;
        private TextEdit txtCofins;
        private Label label14;
        private Label label15;
        private TextEdit txtIcms;
        private Label label16;
        private Label label17;
        private Label label18;
        private ComboBoxEdit comboBoxEdit1;
        private SearchLookUpEdit searchLookUpEdit1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GroupControl groupControl3;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private Label label19;
        private Label label20;
        private TextEdit textEdit3;
        private Label label21;
        private Label label22;
        private Label label23;
        private ComboBoxEdit comboBoxEdit2;
        private SearchLookUpEdit searchLookUpEdit2;
        private GridView gridView2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;

        #endregion

        #region ..:: Propriedades ::..

        /// <summary>
        /// Sessão do banco de dados
        /// </summary>
        public ISession Sessao
        {
            // Each read asks NHibernateHelper for a session; nothing is cached in this form.
            get
            {
                try
                {
                    return NHibernateHelper.ObterSessao();
                }
                catch (Exception e)
                {
                    // The exception is passed to Throw first, and the bare throw then rethrows it
                    // with its original stack trace.
                    this.Throw(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Lista de Classificações Tributárias
        /// </summary>
        public IList<ClassificacaoTributaria> _classificacaoTributarias { get; set; }

        /// <summary>
        /// Tipo da Regra
        /// </summary>
        public TipoRegraTributariaEnum TipoRegra { get; private set; }

        /// <summary>
        /// Id do Tipo de Movimentacao
        /// </summary>
        public Int32 TipoMovimentacaoId { get; private set; }

        #endregion

        #region ..:: Construtor ::..

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="tipoRegra"></param>
        /// <param name="tipoMovimentacaoId"></param>
        public frmRegraTributariaAvancada(TipoRegraTributariaEnum tipoRegra, Int32 tipoMovimentacaoId)
        {
            // Controls must exist before the handlers below are attached and before Load uses
            // them.
            InitializeComponent();
            this.TipoRegra = tipoRegra;
            this.TipoMovimentacaoId = tipoMovimentacaoId;
            // A second KeyUp handler, AcaoAoSairPressionandoEsc, is attached in Load, so both run
            // on each key release once the form has loaded.
            this.KeyUp += this.frmRegraTributariaAvancada_KeyUp;
        }

        #endregion

        #region ..:: Assinatura ::..

        /// <summary>
        /// Marca o formulario como editar, caso exista algum id, e carrega os dados
        /// </summary>
        /// <param name="regra">Regra para ser editada.</param>
        public void CarregarParaEdicao(TributoTipoMovimentacaoRegra regra)
        {
            try
            {
                // A null rule leaves _editando false, so Load adds a blank rule instead.
                if (regra == null)
                    return;

                // Only a persisted rule (Id not 0) counts as an edit; a rule with Id 0 is still
                // added below, but Load will then add a second, blank rule as well.
                this._editando = !(regra.Id == 0);

                // This must happen before Load, which reads _editando and the binding source's
                // Current item.
                this.tributoTipoMovimentacaoRegraBindingSource.Add(regra);
            }
            catch (Exception e)
            {
                this.Throw(e, regra);
                throw;
            }
        }

        #endregion

        #region ..:: Eventos ::..

        /// <summary>
        /// Trata Evento de Inicialização do Formulário.
        /// </summary>
        /// <returns>Sem retorno</returns>
        private void frmRegraTributariaAvancada_Load(object sender, EventArgs e)
        {
            // These locals are declared outside the try so the catch block can hand their current
            // values to Throw.
            TributoTipoMovimentacaoRegra itemSelecionado = null;
            Object[] ufs = null;
            string codigoRegime = null;

            try
            {
                this.AplicarSkins();

                // When creating, the binding source needs an empty rule so the bound editors have
                // an object to write into.
                if (!this._editando)
                    this.tributoTipoMovimentacaoRegraBindingSource.Add(new TributoTipoMovimentacaoRegra());

                // The title depends only on TipoRegra: Entrada gives the entry text, and any other
                // value gives the exit text, whether or not an existing rule is being edited.
                this.Text = (this.TipoRegra == TipoRegraTributariaEnum.Entrada ? "Nova Regra para Entrada" : "Nova Regra para Saída");

                this.CarregarTributosSN();

                // KeyPreview lets the form's KeyUp handlers see keys pressed while a child editor
                // has focus.
                this.KeyPreview = true;

                this.KeyUp += this.AcaoAoSairPressionandoEsc;

                this.Icon = Properties.Resources.Icone;

                // Classifications are loaded before ConfigurarPesquisas, presumably so the search
                // editors can use them.
                this.CarregarClassificacoesTributarias();
                this.ConfigurarPesquisas();

                // The UF list is added to the combo once per Load; loading the form again would
                // append the same items again.
                ufs = Cidade.ListaUF;
                this.cboUF.Properties.Items.AddRange(ufs);

                // Each field shows the numeric Id of the configured freight NF-e tax field, as
                // text, not a tax value.
                this.txtIcms.Text = OpcoesInicial.CamposTributosNFeFrete.Icms.Id.ToString();
                this.txtIpi.Text = OpcoesInicial.CamposTributosNFeFrete.Ipi.Id.ToString();
                this.txtPis.Text = OpcoesInicial.CamposTributosNFeFrete.PIS.Id.ToString();
                this.txtCofins.Text = OpcoesInicial.CamposTributosNFeFrete.Cofins.Id.ToString();
                this.txtIss.Text = OpcoesInicial.CamposTributosNFeFrete.Iss.Id.ToString();
                this.txtImpostoImportacao.Text = OpcoesInicial.CamposTributosNFeFrete.ImpostoImportacao.Id.ToString();

                // The Valor fields get a currency format, while the fields above hold ids.
                this.txtValorIcms.AplicarMoeda();
                this.txtValorIpi.AplicarMoeda();
                this.txtValorPis.AplicarMoeda();
                this.txtValorCofins.AplicarMoeda();
                this.txtValorIss.AplicarMoeda();
                this.txtValorImpostoImportacao.AplicarMoeda();

                // textEdit1, textEdit2 and textEdit3 display the Cofins, import tax and DifalInter
                // field ids from the NF-e configuration.
                this.txtIcmsNFe.Text = OpcoesInicial.CamposTributosNFe.Icms.Id.ToString();
                this.txtIpiNFe.Text = OpcoesInicial.CamposTributosNFe.Ipi.Id.ToString();
                this.txtPisNFe.Text = OpcoesInicial.CamposTributosNFe.PIS.Id.ToString();
                this.textEdit1.Text = OpcoesInicial.CamposTributosNFe.Cofins.Id.ToString();
                this.textEdit2.Text = OpcoesInicial.CamposTributosNFe.ImpostoImportacao.Id.ToString();
                this.textEdit3.Text = OpcoesInicial.CamposTributosNFe.DifalInter.Id.ToString();

                // Current is the rule given to CarregarParaEdicao or the blank rule added above,
                // and the as cast yields null if the source has no valid item.
                itemSelecionado = this.tributoTipoMovimentacaoRegraBindingSource.Current as TributoTipoMovimentacaoRegra;
                if (itemSelecionado != null)
                {
                    codigoRegime = itemSelecionado.CodigoRegime;
                    // For a blank rule, CodigoRegime is whatever a new
                    // TributoTipoMovimentacaoRegra holds, and that value is passed on unchanged.
                    this.Visualizar(codigoRegime);
                }
            }
            catch (Exception e1)
            {
                // Sender, event args and the locals gathered so far go to Throw before the
                // exception is rethrown.
                this.Throw(e1, sender, e, itemSelecionado, ufs, codigoRegime);
                throw;
            }
        }

        #endregion
    }
}
