/*
 * Windows Forms dialog that edits a Configuracao record across many tabs, with a company picker at
 * the top. The constructor creates the system and fiscal controllers, builds the designer
 * controls, binds each lookup editor to its entity list and fills the synchronization indicator
 * combo from its enum. On Load the companies are fetched through the system controller and listed
 * in cboEmpresa, and the session's company is preselected. Choosing a company passes it to
 * CarregaEmpresa. The record being edited is read back as the current item of bsConfiguracao
 * through GetConfiguracao, and scale models come from BalancaMarca, whose equipment list is loaded
 * on Load and bound to lkpBalancaModelo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Gestor.Classes.Balanca;
using Gestor.Controles;
using Gestor.Controllers.Fiscal;
using Gestor.Controllers.Sistema;
using Gestor.Enums;
using Gestor.Models.Estoque;
using Gestor.Models.Financeiro;
using Gestor.Models.Outros;
using Gestor.Models.Pessoas;
using Gestor.Models.Sistema;

namespace Gestor.Views.Sistema
{
    public partial class frmConfiguracao : XtraForm
    {
        /// <summary>
        /// Created once per form instance in the constructor and used in Load to list the
        /// companies.
        /// </summary>
        private SistemaController sistemaController;
        private FiscalController fiscalController;
        private IContainer components;
        /// <summary>
        /// Holds the record being edited; GetConfiguracao reads its Current item, so controls bound
        /// to it edit that same object.
        /// </summary>
        private BindingSource bsConfiguracao;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private ComboBoxEdit cboEmpresa;
        private Label label1;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit3;
        private Label label2;
        private Label label3;
        private CheckEdit checkEdit4;
        private ButtonEdit buttonEdit1;
        private TextEdit textEdit1;
        private GroupControl groupControl1;
        private Label label4;
        private TextEdit textEdit2;
        private GroupControl groupControl2;
        private Label label5;
        private TextEdit textEdit3;
        private Label label6;
        private TextEdit textEdit4;
        private CheckEdit checkEdit5;
        private Label label7;
        private ComboBoxEdit comboBoxEdit1;
        private XtraTabPage xtraTabPage2;
        private CheckEdit checkEdit6;
        private CheckEdit checkEdit7;
        private GroupControl groupControl3;
        private LookUpEdit lkpCliente;
        private XtraTabPage xtraTabPage3;
        private XtraTabControl xtraTabControl2;
        private XtraTabPage xtraTabPage4;
        private CheckEdit checkEdit8;
        private Label label8;
        private ComboBoxEdit comboBoxEdit2;
        private XtraTabPage xtraTabPage5;
        private CheckEdit checkEdit9;
        private GroupControl groupControl4;
        private Label label9;
        private TextEdit textEdit5;
        private Label label10;
        private TextEdit textEdit6;
        private SimpleButton simpleButton3;
        private XtraTabPage xtraTabPage6;
        private CheckEdit checkEdit10;
        private XtraTabPage xtraTabPage7;
        private GroupControl groupControl5;
        private Label label11;
        private LookUpEdit lkpTipoMovimentacao4;
        private Label label12;
        private LookUpEdit lkpTipoMovimentacao2;
        private Label label13;
        private LookUpEdit lkpTipoMovimentacao1;
        private XtraTabPage xtraTabPage8;
        private GroupControl groupControl6;
        private Label label14;
        private TextEdit textEdit7;
        private Label label15;
        private TextEdit textEdit8;
        private CheckEdit checkEdit11;
        private GroupControl groupControl7;
        private LookUpEdit lkpContaCorrente;
        private CheckEdit checkEdit12;
        private CheckEdit checkEdit13;
        private XtraTabPage xtraTabPage9;
        private Label label16;
        private ComboBoxEdit comboBoxEdit3;
        private GroupControl groupControl8;
        private Label label17;
        private TextEdit textEdit9;
        private CheckEdit checkEdit14;
        private Label label18;
        private TextEdit textEdit10;
        private Label label19;
        private TextEdit textEdit11;
        private Label label20;
        private TextEdit textEdit12;
        private Label label21;
        private TextEdit textEdit13;
        private SimpleButton simpleButton4;
        private GroupControl groupControl9;
        private Label label22;
        private TextEdit textEdit14;
        private Label label23;
        private TextEdit textEdit15;
        private Label label24;
        private TextEdit textEdit16;
        private Label label25;
        private TextEdit textEdit17;
        private Label label26;
        private TextEdit textEdit18;
        private SimpleButton simpleButton5;
        private GroupControl groupControl10;
        private Label label27;
        private Label label28;
        private ComboBoxEdit comboBoxEdit4;
        private ComboBoxEdit comboBoxEdit5;
        private XtraTabPage xtraTabPage10;
        private GroupControl groupControl11;
        private Label label29;
        private Label label30;
        private Label label31;
        private TextEdit textEdit19;
        private Label label32;
        private TextEdit textEdit20;
        private Label label33;
        private ComboBoxEdit comboBoxEdit6;
        private LookUpEdit lookUpEdit1;
        private LookUpEdit lkpBalancaModelo;
        private BindingSource bindingSource1;
        private SimpleButton simpleButton6;
        private CheckEdit checkEdit15;
        private CheckEdit checkEdit16;
        private ComboBoxEdit comboBoxEdit7;
        private GroupControl groupControl12;
        private CheckEdit checkEdit17;
        private GroupControl groupControl13;
        private Label label34;
        private TextEdit textEdit21;
        private Label label35;
        private TextEdit textEdit22;
        private GroupControl groupControl14;
        private LookUpEdit lkpTitulo;
        private GroupControl groupControl15;
        private Label label36;
        private TextEdit textEdit23;
        private Label label37;
        private TextEdit textEdit24;
        private GroupControl groupControl16;
        private LookUpEdit lkpPlanoPagamento;
        private CheckEdit checkEdit18;
        private XtraTabPage xtraTabPage11;
        private CheckEdit checkEdit19;
        private CheckEdit checkEdit20;
        private GroupControl groupControl17;
        private LookUpEdit lkpUnidade;
        private GroupControl groupControl18;
        private ComboBoxEdit comboBoxEdit8;
        private ComboBoxEdit comboBoxEdit9;
        private Label label38;
        private Label label39;
        private XtraTabPage xtraTabPage12;
        private CheckEdit checkEdit21;
        private CheckEdit checkEdit22;
        private Label label40;
        private LookUpEdit lkpTipoMovimentacao3;
        private GroupControl groupControl19;
        private LookUpEdit lkpFornecedor;
        private CheckEdit checkEdit23;
        private CheckEdit checkEdit24;
        private CheckEdit checkEdit25;
        private Label label41;
        private TextEdit textEdit25;
        private Label label42;
        private TextEdit textEdit26;
        private GroupControl groupControl20;
        private Label label43;
        private LookUpEdit lookUpEdit2;
        private Label label44;
        private LookUpEdit lookUpEdit3;
        private GroupControl groupControl21;
        private CheckEdit checkEdit26;
        private Label label45;
        private ComboBoxEdit comboBoxEdit10;
        private GroupControl groupControl22;
        private Label label46;
        private Label label47;
        private TextEdit textEdit27;
        private TextEdit textEdit28;
        private GroupControl groupControl23;
        /// <summary>
        /// Its items are the boxed values of IndicadorSincronizacaoNotaFiscalEnum, added in the
        /// constructor, so its SelectedItem is an enum value rather than a string.
        /// </summary>
        private ComboBoxEdit cboIndicadorSincronizacao;

        public frmConfiguracao()
        {
            // The controllers are built before InitializeComponent, so they already exist when any
            // designer-wired handler runs.
            sistemaController = new SistemaController();
            fiscalController = new FiscalController();
            InitializeComponent();

            // The lookups are configured only after InitializeComponent, because the lkp controls
            // are null until the designer code creates them.
            lkpCliente.AsLookup<Pessoa>(Lookup.Cliente, null, null);
            lkpTipoMovimentacao1.AsLookup<TipoMovimentacao>(Lookup.GetLookupPadrao<TipoMovimentacao>("", ""), null, null);
            lkpTipoMovimentacao2.AsLookup<TipoMovimentacao>(Lookup.GetLookupPadrao<TipoMovimentacao>("", ""), null, null);
            lkpTipoMovimentacao3.AsLookup<TipoMovimentacao>(Lookup.GetLookupPadrao<TipoMovimentacao>("", ""), null, null);
            lkpTipoMovimentacao4.AsLookup<TipoMovimentacao>(Lookup.GetLookupPadrao<TipoMovimentacao>("", ""), null, null);
            lkpContaCorrente.AsLookup<ContaCorrente>(Lookup.GetLookupPadrao<ContaCorrente>("", ""), null, null);
            lkpTitulo.AsLookup<Titulo>(Lookup.Titulo, null, null);
            lkpPlanoPagamento.AsLookup<PlanoPagamento>(Lookup.PlanoPagamento, null, null);
            lkpUnidade.AsLookup<Unidade>(Lookup.Unidade, null, null);
            lkpFornecedor.AsLookup<Pessoa>(Lookup.Fornecedor, null, null);

            // Enum.GetValues returns the members in order of their underlying values, so the combo
            // lists them in that order, each shown by its ToString name.
            foreach (var item in Enum.GetValues(typeof(IndicadorSincronizacaoNotaFiscalEnum)))
            {
                cboIndicadorSincronizacao.Properties.Items.Add(item);
            }

            // Validation runs when focus leaves a control, but focus may still move on even when
            // validation fails.
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            // The lookup is set up here, but its DataSource is assigned in Load only after
            // CarregaEquipamentos has filled BalancaMarca.Equipamentos.
            BalancaMarca.ConfiguraLookup(lkpBalancaModelo);
        }

        /// <summary>
        /// Returns null when bsConfiguracao has no current item or that item is not a Configuracao,
        /// so callers must check before using it.
        /// </summary>
        private Configuracao GetConfiguracao()
        {
            return bsConfiguracao.Current as Configuracao;
        }

        private void frmConfiguracao_Load(object sender, EventArgs e)
        {
            // The sequence is enumerated again by Count, ToList and Where below, so the query
            // behind it may run more than once.
            IEnumerable<Empresa> empresas = sistemaController.GetAll<Empresa>("", null);
            // Setting DialogResult does not leave this method; the remaining steps still run with
            // an empty list, and the form closes only after the handler returns.
            if (empresas.Count() == 0)
            {
                XtraMessageBox.Show("", "");
                DialogResult = DialogResult.Cancel;
            }

            // Clearing first keeps the combo free of duplicates if Load runs again on the same
            // instance.
            cboEmpresa.Properties.Items.Clear();
            // Each company is passed to AdicionaEmpresa, one call per item, in the order the
            // controller returned them.
            empresas.ToList().ForEach(AdicionaEmpresa);

            // Without a session company nothing is preselected, so CarregaEmpresa only runs once
            // the user picks one.
            if (Sessao.Empresa != null)
            {
                // SingleOrDefault yields null when no company matches Sessao.Empresa.EmpId and
                // throws when two or more share it; when this changes the selection,
                // cboEmpresa_SelectedIndexChanged loads the company right away.
                cboEmpresa.SelectedItem = empresas.Where(p => p.EmpId == Sessao.Empresa.EmpId).SingleOrDefault();
            }

            // Must come before the DataSource assignment, since that assignment takes the list
            // BalancaMarca.Equipamentos holds at this moment.
            BalancaMarca.CarregaEquipamentos();
            lkpBalancaModelo.Properties.DataSource = BalancaMarca.Equipamentos;
            // Runs last, after the company selection and the scale list are in place.
            AtualizaControles();
        }

        private void AtualizaControles()
        {
        }

        /// <summary>
        /// Runs for any selection change, whether by the user or by the preselection in Load.
        /// </summary>
        private void cboEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The as cast hands CarregaEmpresa null when nothing is selected or the item is not an
            // Empresa, for example after the Clear in Load.
            CarregaEmpresa(cboEmpresa.SelectedItem as Empresa);
        }
    }
}
