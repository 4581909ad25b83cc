/*
 * Provides the data-entry window for NFSe records on top of Core.JanelaDados, with lookups bound
 * to companies, fiscal series, service activities, CNAE codes and countries. The constructor
 * creates the controller, builds the designer controls, then wires lookups, editor pairings and
 * input formats onto those controls. Incluir and TextoMudou both write company defaults into the
 * record returned by RegistroAtual<NFSe>(). Incluir overwrites the incentive flag when a record is
 * created, while TextoMudou only fills the incentive and special regime when they are still unset.
 * A toolbar click hands ConsultarNota to Utilidades.Processando.
 */
using DevExpress.XtraBars;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Gestor.Controles;
using Gestor.Controllers.Fiscal;
using Gestor.Controllers.Sistema;
using Gestor.Enums;
using Gestor.Models.Fiscal;
using Gestor.Models.Sistema;
using NFe.Classes.Servicos.Tipos;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
namespace Gestor.Views.Fiscal
{
    public partial class frmNFSe : Core.JanelaDados
    {
        /// <summary>
        /// Created once per window, before InitializeComponent, and used by Incluir to fetch the
        /// default fiscal series.
        /// </summary>
        private readonly NFSeController controller;
        private IContainer components;
        private Bar bar1;
        /// <summary>
        /// The value-changing event of this bar item's editor is routed to TextoMudou, so picking a
        /// company there updates the current record.
        /// </summary>
        private BarEditItem barEmpresa;
        /// <summary>
        /// Bound to the Empresa lookup in the constructor. TextoMudou reads rows back from this
        /// repository item by key through barEmpresa.Edit.
        /// </summary>
        private RepositoryItemLookUpEdit repositoryEmpresa;
        private TextEdit textEdit1;
        private Label label1;
        private Label label2;
        private Label label3;
        private DataLayoutControl dataLayoutControl1;
        private DateEdit dateEdit1;
        private CheckEdit checkEdit1;
        private TextEdit textEdit2;
        private TextEdit textEdit3;
        private TextEdit textEdit4;
        private TextEdit textEdit5;
        private TextEdit textEdit6;
        private TextEdit textEdit7;
        private TextEdit textEdit8;
        private TextEdit textEdit9;
        private TextEdit textEdit10;
        private TextEdit textEdit11;
        private TextEdit textEdit12;
        private TextEdit textEdit13;
        private TextEdit textEdit14;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        /// <summary>
        /// Filled from the SerieFiscalNFSe lookup. Incluir preselects the series flagged as default
        /// by writing its Id into the record.
        /// </summary>
        private LookUpEdit cbSerieFiscal;
        private SearchLookUpEdit searchLookUpEdit1;
        private GridView gridView1;
        private TextEdit textEdit15;
        private LayoutControlItem layoutControlItem21;
        private ComboBoxEdit comboBoxEdit1;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup5;
        private MemoEdit memoEdit1;
        private TextEdit textEdit16;
        private TextEdit textEdit17;
        private TextEdit textEdit18;
        private TextEdit textEdit19;
        private TextEdit textEdit20;
        private TextEdit textEdit21;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private ComboBoxEdit comboBoxEdit2;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private BarLargeButtonItem barLargeButtonItem1;
        private EmptySpaceItem emptySpaceItem5;
        private SearchLookUpEdit slAtividadeServico;
        private GridView gridView2;
        private LayoutControlItem layoutControlItem29;
        private TextEdit textEdit22;
        private Label label4;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private ButtonEdit buttonEdit1;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem30;
        private EmptySpaceItem emptySpaceItem7;
        private TextEdit textEdit23;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private TextEdit textEdit24;
        private TextEdit textEdit25;
        private TextEdit textEdit26;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private TextEdit textEdit27;
        private TextEdit textEdit28;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem38;
        private TextEdit txtCEP;
        private LookUpEdit cbCNAE;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem40;
        private TextEdit textEdit29;
        private LayoutControlItem layoutControlItem41;
        private GridColumn gridColumn4;
        private CheckEdit checkEdit2;
        private LayoutControlItem layoutControlItem42;
        private CheckEdit checkEdit3;
        private LayoutControlItem layoutControlItem43;
        private TextEdit textEdit30;
        private TextEdit textEdit31;
        private MemoEdit memoEdit2;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem46;
        private BarLargeButtonItem barLargeButtonItem2;
        private BarLargeButtonItem barLargeButtonItem3;
        private ComboBoxEdit comboBoxEdit3;
        private GridLookUpEdit cbPais;
        private GridView gridView3;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private ComboBoxEdit comboBoxEdit4;
        private LayoutControlItem layoutControlItem47;
        private SearchLookUpEdit searchLookUpEdit2;
        private GridView gridView4;
        private LayoutControlItem layoutControlItem48;
        private GridColumn gridColumn8;
        private TextEdit txtCNPJ;
        /// <summary>
        /// The lookup and editor calls below act on controls that InitializeComponent creates, so
        /// they must stay after it.
        /// </summary>
        public frmNFSe()
        {
            controller = new NFSeController();
            InitializeComponent();
            repositoryEmpresa.AsLookup<Empresa>(Controles.Lookup.Empresa);
            cbSerieFiscal.AsLookup<SerieFiscal>(Controles.Lookup.SerieFiscalNFSe);
            // comboBoxEdit2 with searchLookUpEdit1 and comboBoxEdit4 with searchLookUpEdit2 are
            // set up the same way: the combo gets ReadOnly(Framework.IsDebug) first, then it is
            // attached to its search lookup.
            comboBoxEdit2.ReadOnly(Framework.IsDebug);
            searchLookUpEdit1.Attach(comboBoxEdit2);
            slAtividadeServico.AsLookup<AtividadeServico>(Controles.Lookup.AtividadeServico);
            cbCNAE.AsLookup(Controles.Lookup.CNAE);
            // EditValueChanging fires before the new value is committed, so TextoMudou sees the
            // key being chosen in e.NewValue rather than the old selection.
            barEmpresa.Edit.EditValueChanging += TextoMudou;
            textEdit23.AlwaysLoad(comboBoxEdit3);
            txtCNPJ.CNPJ();
            txtCEP.CEP();
            cbPais.AsLookup(Controles.Lookup.Pais);
            comboBoxEdit4.ReadOnly(Framework.IsDebug);
            searchLookUpEdit2.Attach(comboBoxEdit4);
        }
        /// <summary>
        /// After the base class adds the record, this prefills the series and company fields. If
        /// RegistroAtual returns null, nothing is filled.
        /// </summary>
        public override void Incluir()
        {
            base.Incluir();
            var nfse = RegistroAtual<NFSe>();
            if (nfse != null)
            {
                // Fetches the series whose Padrao column equals 1. When no series matches,
                // IdSerieFiscal keeps the value that base.Incluir left.
                var serie = controller.Get<SerieFiscal>("Padrao = 1", null);
                if (serie != null)
                {
                    nfse.IdSerieFiscal = serie.Id;
                }

                // The company Id and incentive flag are copied without condition, so a null
                // incentive on the company becomes null on the record.
                nfse.IdEmpresa = ES.Empresa.Id;
                nfse.IncentivoFiscal = ES.Empresa.IncentivoFiscal;
                // The special regime is copied only when the company has one. Otherwise the record
                // keeps whatever base.Incluir gave it, which TextoMudou treats as unset when it is
                // 0.
                if (ES.Empresa.RegimeEspecialTributacao.HasValue)
                {
                    nfse.RegimeEspecialTributacao = ES.Empresa.RegimeEspecialTributacao.Value;
                }
            }
        }
        /// <summary>
        /// Runs only when the control returned by Atual() is a LookUpEdit with exactly this Name.
        /// Any other active control leaves the record unchanged.
        /// </summary>
        private void TextoMudou(object sender, ChangingEventArgs e)
        {
            if (Atual() is LookUpEdit cb && cb.Name == "c5af92e6490be22ad6c019828620a765f")
            {
                // Resolves the proposed key to its data row. If the key has no row, or the row is
                // not an Empresa, the method returns and the record is untouched.
                Empresa empresa = (barEmpresa.Edit as RepositoryItemLookUpEdit).GetDataSourceRowByKeyValue(e.NewValue) as Empresa;
                if (empresa == null)
                {
                    return;
                }
                var model = RegistroAtual<NFSe>();
                // Unlike Incluir, this fills only empty fields, so values the user has already set
                // survive a company change.
                if (model.IncentivoFiscal == null)
                {
                    model.IncentivoFiscal = empresa.IncentivoFiscal;
                }
                // A regime of 0 counts as unset. For example, a record at 0 with a company regime
                // of 3 becomes 3. A record already at 2 stays 2. A company with no regime leaves 0
                // in place.
                if (model.RegimeEspecialTributacao == 0)
                {
                    if (empresa.RegimeEspecialTributacao != null)
                    {
                        model.RegimeEspecialTributacao = empresa.RegimeEspecialTributacao.Value;
                    }
                }
            }
        }
        /// <summary>
        /// Passes the window and the ConsultarNota method, with a null argument, to
        /// Utilidades.Processando instead of calling ConsultarNota directly.
        /// </summary>
        private void btnConsulta_ItemClick(object sender, ItemClickEventArgs e)
        {
            Utilidades.Processando(this, ConsultarNota, null);
        }
        private void comboBoxEdit4_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void frmNFSe_Load(object sender, EventArgs e)
        {
        }
    }
}
