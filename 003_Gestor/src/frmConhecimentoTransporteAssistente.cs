/*
 * Drives a multi-page DevExpress wizard form for filling in a ConhecimentoTransporte and the
 * documents attached to it. The constructor binds the documents grid to listaDoc and the form's
 * binding source to a fresh ConhecimentoTransporte. A lookup handler then fills every data source
 * and state combo from NHibernate-style QueryOver sessions. Picking a state in either state combo
 * reloads that side's city list, filtered by UF. The finish handler hands off to
 * AddNotasFiscaisFromSelection.
 */
using System;
using System.Collections.Generic;
using Singletons;

namespace Gestor
{
    public partial class frmConhecimentoTransporteAssistente : DevExpress.XtraEditors.XtraForm
    {
        #region Public Fields

        /// <summary>
        /// Public so the code that opens the wizard can read or set it. The shown methods never
        /// assign it, and the binding source below points at a separate instance.
        /// </summary>
        public Gestor.Modelos.ConhecimentoTransporte CTe;

        /// <summary>
        /// Backing list for gridDocuments, which the constructor binds to it. Created at field
        /// initialisation, so it is never null and starts empty for each form instance.
        /// </summary>
        public List<Gestor.Modelos.ConhecimentoTransporteDocumento> listaDoc = new List<Gestor.Modelos.ConhecimentoTransporteDocumento>();

        #endregion Public Fields

        #region Private Fields

        /// <summary>
        /// Container that the designer-generated InitializeComponent fills with components needing
        /// disposal along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Wizard host. The WizardPage and CompletionWizardPage fields below are its steps, and its
        /// finish event is where OnWizardFinish applies.
        /// </summary>
        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WizardPage pageDocuments;
        private DevExpress.XtraWizard.CompletionWizardPage pageCompletion;
        private DevExpress.XtraEditors.GroupControl groupSender;
        private DevExpress.XtraEditors.SearchLookUpEdit correntistaLookup;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSender;
        private System.Windows.Forms.Label labelSender;
        private System.Windows.Forms.Label labelSenderCode;
        private System.Windows.Forms.Label labelSenderName;
        private DevExpress.XtraEditors.GroupControl groupRecipient;
        private System.Windows.Forms.Label labelRecipient;
        private DevExpress.XtraEditors.SearchLookUpEdit contractorLookup;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRecipient;
        private DevExpress.XtraEditors.ComboBoxEdit comboRecipientState;
        private System.Windows.Forms.Label labelRecipientState;
        private DevExpress.XtraEditors.SearchLookUpEdit lookupRecipientCity;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRecipientCity;
        private DevExpress.XtraEditors.ComboBoxEdit comboSenderState;
        private DevExpress.XtraWizard.WizardPage pageRoute;
        private DevExpress.XtraEditors.TextEdit textRouteOrigin;
        private System.Windows.Forms.Label labelRouteOrigin;
        private DevExpress.XtraEditors.TextEdit documentNumberEdit;
        private System.Windows.Forms.Label labelRouteDestination;
        private System.Windows.Forms.Label labelRouteNature;
        private DevExpress.XtraEditors.SearchLookUpEdit carrierLookup;
        private DevExpress.XtraGrid.Views.Grid.GridView viewNature;
        private DevExpress.XtraEditors.GroupControl groupTaxes;
        private DevExpress.XtraEditors.CheckEdit checkAutomatic;
        private DevExpress.XtraEditors.TextEdit freightTaxEdit;
        private System.Windows.Forms.Label labelTaxBase;
        private DevExpress.XtraEditors.TextEdit freightAmountEdit;
        private System.Windows.Forms.Label labelTaxRate;
        private DevExpress.XtraEditors.TextEdit freightValueEdit;
        private System.Windows.Forms.Label labelTaxValue;
        private DevExpress.XtraEditors.TextEdit freightEdit;
        private System.Windows.Forms.Label labelTaxTotal;
        private DevExpress.XtraWizard.WizardPage pageVehicle;
        private DevExpress.XtraEditors.GroupControl groupVehicle;
        private DevExpress.XtraEditors.ComboBoxEdit comboVehicleType;
        private System.Windows.Forms.Label labelVehicleType;
        private DevExpress.XtraEditors.MemoEdit memoVehicleNotes;
        private System.Windows.Forms.Label labelVehicleNotes;
        private DevExpress.XtraEditors.MemoEdit memoVehicleObservation;
        private System.Windows.Forms.Label labelVehicleObservation;
        /// <summary>
        /// Binding sources give the lookups and grids a DataSource that can be swapped at run time.
        /// The load handlers replace their DataSource instead of touching the editors directly.
        /// </summary>
        private System.Windows.Forms.BindingSource sourceCorrentistas;
        private System.Windows.Forms.BindingSource sourceRecipientCities;
        private System.Windows.Forms.BindingSource sourceSenderCities;
        private DevExpress.XtraEditors.SearchLookUpEdit lookupDriver;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDriver;
        private DevExpress.XtraGrid.Columns.GridColumn columnDriverCode;
        private DevExpress.XtraGrid.Columns.GridColumn columnDriverName;
        private DevExpress.XtraEditors.SearchLookUpEdit lookupVehicle;
        private DevExpress.XtraGrid.Views.Grid.GridView viewVehicle;
        private DevExpress.XtraGrid.Columns.GridColumn columnVehiclePlate;
        private DevExpress.XtraGrid.Columns.GridColumn columnVehicleModel;
        private DevExpress.XtraGrid.Columns.GridColumn columnVehicleYear;
        private DevExpress.XtraGrid.Columns.GridColumn columnVehicleColor;
        private DevExpress.XtraGrid.Columns.GridColumn columnVehicleState;
        private DevExpress.XtraGrid.Columns.GridColumn columnVehicleCode;
        private System.Windows.Forms.BindingSource sourceNatures;
        private DevExpress.XtraGrid.Columns.GridColumn columnNatureCode;
        private DevExpress.XtraGrid.Columns.GridColumn columnNatureName;
        private System.Windows.Forms.BindingSource sourceVehicles;
        /// <summary>
        /// Form-level binding for the transport document being edited. The constructor always
        /// assigns it a new ConhecimentoTransporte, so bound editors never see a null DataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingConhecimento;
        private DevExpress.XtraEditors.GroupControl groupDocuments;
        private DevExpress.XtraEditors.TextEdit textDocumentNumber;
        private System.Windows.Forms.Label labelDocumentNumber;
        private DevExpress.XtraEditors.TextEdit textDocumentValue;
        private System.Windows.Forms.Label labelDocumentValue;
        private DevExpress.XtraEditors.TextEdit textDocumentWeight;
        private System.Windows.Forms.Label labelDocumentWeight;
        private DevExpress.XtraEditors.ComboBoxEdit comboDocumentType;
        private System.Windows.Forms.Label labelDocumentType;
        /// <summary>
        /// LoadLookups fills this source with Motorista records, not a document-type list.
        /// </summary>
        private System.Windows.Forms.BindingSource sourceDocumentTypes;
        private DevExpress.XtraWizard.WizardPage pageDocumentList;
        private DevExpress.XtraGrid.GridControl gridDocumentList;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDocumentList;
        private DevExpress.XtraGrid.Columns.GridColumn columnDocumentNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox editDocumentType;
        private DevExpress.XtraGrid.Columns.GridColumn columnDocumentTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn columnDocumentValue;
        private DevExpress.XtraEditors.TextEdit insuranceNumberEdit;
        private System.Windows.Forms.Label labelDocumentFilter;
        private DevExpress.XtraWizard.WizardPage pageConfirm;
        private DevExpress.XtraEditors.SimpleButton buttonAddDocument;
        private DevExpress.XtraEditors.SimpleButton addButton;
        private DevExpress.XtraGrid.GridControl gridDocuments;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDocuments;
        private DevExpress.XtraGrid.Columns.GridColumn columnDocNumber;
        private DevExpress.XtraGrid.Columns.GridColumn columnDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn columnDocType;
        private DevExpress.XtraGrid.Columns.GridColumn columnDocValue;
        private DevExpress.XtraEditors.SimpleButton buttonEditDocument;
        private DevExpress.XtraEditors.SimpleButton buttonSaveDocument;
        private DevExpress.XtraEditors.SimpleButton buttonCancelDocument;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit editDocumentNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit editDocumentValue;
        private DevExpress.XtraEditors.ComboBoxEdit comboFiscalType;
        private System.Windows.Forms.Label labelFiscalType;
        private DevExpress.XtraEditors.ComboBoxEdit comboServiceType;
        private System.Windows.Forms.Label labelServiceType;
        private DevExpress.XtraEditors.ComboBoxEdit comboPaymentType;
        private System.Windows.Forms.Label labelPaymentType;
        private DevExpress.XtraEditors.SearchLookUpEdit lookupCarrier;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCarrier;
        private DevExpress.XtraGrid.Columns.GridColumn columnCarrierCode;
        private DevExpress.XtraGrid.Columns.GridColumn columnCarrierName;
        private System.Windows.Forms.Label labelCarrier;
        private DevExpress.XtraEditors.SearchLookUpEdit lookupPayer;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPayer;
        private DevExpress.XtraGrid.Columns.GridColumn columnPayerCode;
        private DevExpress.XtraGrid.Columns.GridColumn columnPayerName;
        private System.Windows.Forms.Label labelPayer;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Order matters here. Designer controls must exist before either DataSource assignment, or
        /// gridDocuments and bindingConhecimento would still be null.
        /// </summary>
        public frmConhecimentoTransporteAssistente()
        {
            InitializeComponent();
            // List<T> raises no list-change notifications. Items added to listaDoc after this
            // point show in the grid only once the grid is refreshed or rebound.
            gridDocuments.DataSource = listaDoc;
            // This instance is distinct from the public CTe field. Edits made through bound
            // controls land here, and reach CTe only if something copies them across.
            bindingConhecimento.DataSource = new Gestor.Modelos.ConhecimentoTransporte();
        }

        #endregion Public Constructors

        #region Private Methods

        /// <summary>
        /// Fills every lookup in one pass with the standard event-handler signature, so it can be
        /// attached to any EventHandler-typed event. Each QueryOver line opens its own session with
        /// InternalHolder010.OpenSession().
        /// </summary>
        private void LoadLookups(object sender, EventArgs e)
        {
            // The sender lookup's list comes from Correntista.ListarCliTom rather than a direct
            // query.
            sourceCorrentistas.DataSource = Modelos.Correntista.ListarCliTom();
            comboSenderState.Properties.Items.Clear();
            // Clearing before AddRange keeps the items from doubling if this handler fires more
            // than once.
            comboSenderState.Properties.Items.AddRange(Modelos.Cidade.ListaUF);
            comboRecipientState.Properties.Items.Clear();
            // Both state combos get the same Cidade.ListaUF items, each cleared first for the same
            // reason.
            comboRecipientState.Properties.Items.AddRange(Modelos.Cidade.ListaUF);
            // Loads every NaturezaOperacao row unfiltered. Vehicles on the next line are loaded
            // the same way.
            sourceNatures.DataSource = InternalHolder010.OpenSession().QueryOver<Modelos.NaturezaOperacao>().List();
            sourceVehicles.DataSource = InternalHolder010.OpenSession().QueryOver<Modelos.Veiculo>().List();
            // Only records whose Inativo flag is false are listed, so inactive entries cannot be
            // picked.
            sourceDocumentTypes.DataSource = InternalHolder010.OpenSession().QueryOver<Modelos.Motorista>().Where(t => !t.Inativo).List();
            // Called last, after every data source and combo above has been assigned.
            UpdateFreightFields();
        }

        /// <summary>
        /// Reloads the sender-side city list whenever it is invoked, using the state combo's
        /// current text.
        /// </summary>
        private void LoadSenderCities(object sender, EventArgs e)
        {
            // Blank or whitespace text skips the query entirely. The previous city list stays
            // bound, so clearing the state does not empty the city choices.
            if (!string.IsNullOrWhiteSpace(comboSenderState.Text))
            {
                // The combo text is upper-cased before comparing with UF. A state typed in
                // lowercase still matches rows stored in uppercase.
                sourceSenderCities.DataSource = InternalHolder010.OpenSession().QueryOver<Modelos.Cidade>().Where(x => x.UF == comboSenderState.Text.ToUpper()).List();
            }
        }

        /// <summary>
        /// Mirrors LoadSenderCities for the recipient side, feeding sourceRecipientCities instead.
        /// </summary>
        private void LoadRecipientCities(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(comboRecipientState.Text))
            {
                // Same filter as the sender side: the text is upper-cased and compared with
                // Cidade.UF, and a blank state leaves the old list in place.
                sourceRecipientCities.DataSource = InternalHolder010.OpenSession().QueryOver<Modelos.Cidade>().Where(x => x.UF == comboRecipientState.Text.ToUpper()).List();
            }
        }

        /// <summary>
        /// Finishing the wizard does nothing here beyond delegating. Any saving or validation has
        /// to happen inside AddNotasFiscaisFromSelection or in the code that opened the form.
        /// </summary>
        private void OnWizardFinish(object sender, EventArgs e)
        {
            AddNotasFiscaisFromSelection();
        }

        #endregion Private Methods
    }
}
