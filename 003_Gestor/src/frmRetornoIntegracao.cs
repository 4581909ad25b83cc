/*
 * Windows form for settling boletos through a checking account's integration. On load, the account
 * lookup is filled with accounts of type TipoContaCorrenteEnum.Cobranca. The button handler loads
 * the boletos in the chosen period that have a given status and asks the selected account's
 * Integracao about each bar code. When the reported status matches the string from
 * StringTable.GetString(139904), BaixarTitulo settles that boleto's receivable in its own session
 * and transaction. The grid then shows the boletos carrying that same status.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate.Criterion;
using Singletons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Gestor
{
    public class frmRetornoIntegracao : JanelaSemDados
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LookUpEdit lkpContaCorrente;
        private System.Windows.Forms.Label lblContaCorrente;
        private DevExpress.XtraEditors.GroupControl grpBoletos;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private Gestor.Controles.FiltroPeriodo filtroPeriodo;
        private DevExpress.XtraEditors.SimpleButton btnReceber;
        private System.Windows.Forms.BindingSource sContaCorrenteBindingSource;

        public frmRetornoIntegracao()
        {
            InitializeComponent();
        }

        private void frmRetornoIntegracao_Load(object sender, EventArgs e)
        {
            // A new session returns only Cobranca accounts, and the binding source feeds the
            // lookup configured in InitializeComponent.
            var contasCorrentes = InternalHolder010.OpenSession().CreateCriteria<ContaCorrente>().Add(Expression.Eq(StringTable.GetString(105296), Enums.TipoContaCorrenteEnum.Cobranca)).List<ContaCorrente>();
            this.sContaCorrenteBindingSource.DataSource = contasCorrentes;

            if(contasCorrentes != null)
            {
                // An account is preselected only when exactly one matches; with zero or several,
                // the lookup shows its null text and the user must choose.
                if (contasCorrentes.Count() == 1)
                {
                    this.lkpContaCorrente.EditValue = contasCorrentes.FirstOrDefault();
                }
            }
        }
       
        /// <summary>
        /// Settles one boleto's receivable for valorPago in a single transaction. On any exception
        /// it releases Holder0446 and rethrows, so the caller's catch shows the message and the
        /// loop stops at that boleto.
        /// </summary>
        private void BaixarTitulo(Boleto boletoSelecionado, decimal valorPago, ContaCorrente contaCorrente)
        {
            NHibernate.ISession session = null;
            NHibernate.ITransaction transaction = null;
            Titulo titulo = null;
            ReceberParcela receber = null;
            Receber tituloEnviado = null;

            session = InternalHolder010.OpenSession();
            transaction = InstanceHolder11010.BeginTransaction(session);
            try
            {
                // The in-memory boleto gets the same status string the caller compared against, so
                // the grid filter in btnReceber_Click includes it afterwards.
                boletoSelecionado.Status = StringTable.GetString(139904);

                session.Merge(boletoSelecionado);

                // SetMaxResults(1) keeps UniqueResult from failing when several titles match; with
                // none it yields null.
                titulo = session.CreateCriteria<Titulo>()
                    .Add(Expression.Eq(StringTable.GetString(139913), contaCorrente))
                    .Add(Expression.Eq(StringTable.GetString(139940), Enums.TipoTituloEnum.Receber))
                    .SetMaxResults(1)
                    .UniqueResult<Titulo>();

                receber = new ReceberParcela();
                receber.Receber = boletoSelecionado.Receber;
                receber.Titulo = titulo;
                receber.ValorPago = valorPago;
                // The paid amount is written to both the new parcel and the receivable itself.
                boletoSelecionado.Receber.ValorPago = valorPago;

                tituloEnviado = boletoSelecionado.Receber;
                // Appends to the existing note a line break, a fixed text, another line break, a
                // label and the boleto's bar code.
                string[] observacao = { tituloEnviado.Observacao, Environment.NewLine, StringTable.GetString(139961),
                        Environment.NewLine, StringTable.GetString(140103), boletoSelecionado.CodigoBarras };
                tituloEnviado.Observacao = string.Concat(observacao);
                // The settlement is dated now and tagged with the Importação origin.
                PagarReceberServices.BaixarTitulos(new List<ReceberPagar>() { boletoSelecionado.Receber },
                                                    new List<ReceberPagarParcela>() { receber },
                                                    contaCorrente,
                                                    valorPago,
                                                    DateTime.Now,
                                                    false,
                                                    0,
                                                    0,
                                                    Enums.OrigemBaixaEnum.Importação);

                // The commit comes after BaixarTitulos, so the merged status and the settlement
                // are committed together.
                SingletonHolder11818.CommitTransaction(transaction);

                Holder0446.Release();
            }
            catch (Exception)
            {
                Holder0446.Release();
                if (!Holder1083.IsTransactionActive(transaction))
                {
                    TransactionRollbacker.RollbackTransaction(transaction);
                }
                throw;
            }
        }

        private void btnReceber_Click(object sender, EventArgs e)
        {
            ContaCorrente contaCorrenteSelecionada = null;
            try
            {
                contaCorrenteSelecionada = this.lkpContaCorrente.EditValue as ContaCorrente;
                if (contaCorrenteSelecionada == null)
                {
                    // Thrown messages here and below end in the catch that shows them in an error
                    // box.
                    throw new Exception("Selecione a Conta Corrente.");
                }

                // Filters boletos whose period property lies between the filter's dates and whose
                // status equals a fixed string.
                var boletos = InternalHolder010.OpenSession().CreateCriteria<Boleto>()
                    .Add(Expression.Between(StringTable.GetString(31557), this.filtroPeriodo.DataInicial, this.filtroPeriodo.DataFinal))
                    .Add(Expression.Eq(StringTable.GetString(140126), StringTable.GetString(131992)))
                    .List<Boleto>();

                if (boletos.Count() == 0)
                {
                    throw new Exception("Nenhum boleto encontrado.");
                }

                // The confirmation is shown once, before any integration call.
                MensagemConfirmacao(null, "Confirmação");

                foreach (var boleto in boletos)
                {
                    Console.WriteLine($"Baixando {boleto.CodigoBarras}.");

                    // One integration query per bar code; a null reply leaves the boleto
                    // untouched.
                    var resDados = contaCorrenteSelecionada.Integracao.ConsultarBoleto(boleto.CodigoBarras);

                    if (resDados != null)
                    {
                        if (resDados.Status == StringTable.GetString(139904))
                        {
                            BaixarTitulo(boleto, resDados.ValorPago, contaCorrenteSelecionada);
                        }
                    }

                    // The grid is rebuilt after every boleto, so it grows as each one is settled.
                    gridControl1.DataSource = boletos.Where(t => t.Status == StringTable.GetString(139904)).ToList();
                }
            }
            catch (Exception ex)
            {
                var res = XtraMessageBox.Show(ex.Message, StringTable.GetString(140396), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the lookup displays the binding source, the grid has three read-only
        /// columns, and Load and Click are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lkpContaCorrente = new DevExpress.XtraEditors.LookUpEdit();
            this.sContaCorrenteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblContaCorrente = new System.Windows.Forms.Label();
            this.grpBoletos = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.filtroPeriodo = new Gestor.Controles.FiltroPeriodo();
            this.btnReceber = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContaCorrente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sContaCorrenteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBoletos)).BeginInit();
            this.grpBoletos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Size = new System.Drawing.Size(IntConstants.GetIndex(76712), IntConstants.GetIndex(76716));
            // 
            // lkpContaCorrente
            // 
            this.lkpContaCorrente.Location = new System.Drawing.Point(IntConstants.GetIndex(76720), IntConstants.GetIndex(76724));
            this.lkpContaCorrente.Name = StringTable.GetString(105723);
            this.lkpContaCorrente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpContaCorrente.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString(105754), StringTable.GetString(140449), IntConstants.GetIndex(76748), DevExpress.Utils.FormatType.None, "", IntConstants.GetIndex(76756) != 0, DevExpress.Utils.HorzAlignment.Default)});
            this.lkpContaCorrente.Properties.DataSource = this.sContaCorrenteBindingSource;
            this.lkpContaCorrente.Properties.DisplayMember = StringTable.GetString(105754);
            this.lkpContaCorrente.Properties.NullText = StringTable.GetString(105773);
            this.lkpContaCorrente.Size = new System.Drawing.Size(IntConstants.GetIndex(76764), IntConstants.GetIndex(76768));
            this.lkpContaCorrente.TabIndex = IntConstants.GetIndex(76772);
            // 
            // sContaCorrenteBindingSource
            // 
            this.sContaCorrenteBindingSource.DataSource = typeof(Gestor.Modelos.ContaCorrente);
            // 
            // lblContaCorrente
            // 
            this.lblContaCorrente.AutoSize = IntConstants.GetIndex(76776) != 0;
            this.lblContaCorrente.Location = new System.Drawing.Point(IntConstants.GetIndex(76780), IntConstants.GetIndex(76784));
            this.lblContaCorrente.Name = StringTable.GetString(4643);
            this.lblContaCorrente.Size = new System.Drawing.Size(IntConstants.GetIndex(76788), IntConstants.GetIndex(76792));
            this.lblContaCorrente.TabIndex = IntConstants.GetIndex(76796);
            this.lblContaCorrente.Text = StringTable.GetString(105694);
            // 
            // grpBoletos
            // 
            this.grpBoletos.Controls.Add(this.gridControl1);
            this.grpBoletos.Location = new System.Drawing.Point(IntConstants.GetIndex(76800), IntConstants.GetIndex(76804));
            this.grpBoletos.Name = StringTable.GetString(9888);
            this.grpBoletos.Size = new System.Drawing.Size(IntConstants.GetIndex(76808), IntConstants.GetIndex(76812));
            this.grpBoletos.TabIndex = IntConstants.GetIndex(76816);
            this.grpBoletos.Text = StringTable.GetString(7776);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(IntConstants.GetIndex(76824), IntConstants.GetIndex(76828));
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = StringTable.GetString(140470);
            this.gridControl1.Size = new System.Drawing.Size(IntConstants.GetIndex(76832), IntConstants.GetIndex(76836));
            this.gridControl1.TabIndex = IntConstants.GetIndex(76840);
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = StringTable.GetString(140493);
            this.gridView1.OptionsView.ShowGroupPanel = IntConstants.GetIndex(76868) != 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = StringTable.GetString(11377);
            this.gridColumn1.FieldName = StringTable.GetString(140512);
            this.gridColumn1.Name = StringTable.GetString(42318);
            this.gridColumn1.OptionsColumn.AllowEdit = IntConstants.GetIndex(76872) != 0;
            this.gridColumn1.OptionsColumn.ReadOnly = IntConstants.GetIndex(76876) != 0;
            this.gridColumn1.Visible = IntConstants.GetIndex(76880) != 0;
            this.gridColumn1.VisibleIndex = IntConstants.GetIndex(76884);
            this.gridColumn1.Width = IntConstants.GetIndex(76888);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = StringTable.GetString(31508);
            this.gridColumn2.DisplayFormat.FormatString = StringTable.GetString(30515);
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn2.FieldName = StringTable.GetString(43497);
            this.gridColumn2.Name = StringTable.GetString(31519);
            this.gridColumn2.OptionsColumn.AllowEdit = IntConstants.GetIndex(76896) != 0;
            this.gridColumn2.OptionsColumn.ReadOnly = IntConstants.GetIndex(76900) != 0;
            this.gridColumn2.Visible = IntConstants.GetIndex(76904) != 0;
            this.gridColumn2.VisibleIndex = IntConstants.GetIndex(76908);
            this.gridColumn2.Width = IntConstants.GetIndex(76912);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = StringTable.GetString(7776);
            this.gridColumn3.FieldName = StringTable.GetString(140126);
            this.gridColumn3.Name = StringTable.GetString(140529);
            this.gridColumn3.OptionsColumn.AllowEdit = IntConstants.GetIndex(76916) != 0;
            this.gridColumn3.OptionsColumn.ReadOnly = IntConstants.GetIndex(76920) != 0;
            this.gridColumn3.Visible = IntConstants.GetIndex(76924) != 0;
            this.gridColumn3.VisibleIndex = IntConstants.GetIndex(76928);
            this.gridColumn3.Width = IntConstants.GetIndex(76932);
            // 
            // filtroPeriodo
            // 
            this.filtroPeriodo.Intervalo = IntConstants.GetIndex(76936);
            this.filtroPeriodo.Location = new System.Drawing.Point(IntConstants.GetIndex(76940), IntConstants.GetIndex(76944));
            this.filtroPeriodo.Name = StringTable.GetString(110444);
            this.filtroPeriodo.Size = new System.Drawing.Size(IntConstants.GetIndex(76948), IntConstants.GetIndex(76952));
            this.filtroPeriodo.TabIndex = IntConstants.GetIndex(76956);
            // 
            // btnReceber
            // 
            this.btnReceber.Image = global::Gestor.Properties.Resources.Receber;
            this.btnReceber.Location = new System.Drawing.Point(IntConstants.GetIndex(76960), IntConstants.GetIndex(76964));
            this.btnReceber.Name = StringTable.GetString(140550);
            this.btnReceber.Size = new System.Drawing.Size(IntConstants.GetIndex(76968), IntConstants.GetIndex(76972));
            this.btnReceber.TabIndex = IntConstants.GetIndex(76976);
            this.btnReceber.Text = StringTable.GetString(140575);
            this.btnReceber.Click += new System.EventHandler(this.btnReceber_Click);
            // 
            // frmRetornoIntegracao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetSingle(76980), IntConstants.GetSingle(76984));
            this.ClientSize = new System.Drawing.Size(IntConstants.GetIndex(76988), IntConstants.GetIndex(76992));
            this.Controls.Add(this.btnReceber);
            this.Controls.Add(this.filtroPeriodo);
            this.Controls.Add(this.grpBoletos);
            this.Controls.Add(this.lblContaCorrente);
            this.Controls.Add(this.lkpContaCorrente);
            this.Name = StringTable.GetString(140594);
            this.Text = StringTable.GetString(140635);
            this.Load += new System.EventHandler(this.frmRetornoIntegracao_Load);
            this.Controls.SetChildIndex(this.imgLogo, IntConstants.GetIndex(76996));
            this.Controls.SetChildIndex(this.lkpContaCorrente, IntConstants.GetIndex(77000));
            this.Controls.SetChildIndex(this.lblContaCorrente, IntConstants.GetIndex(77004));
            this.Controls.SetChildIndex(this.grpBoletos, IntConstants.GetIndex(77008));
            this.Controls.SetChildIndex(this.filtroPeriodo, IntConstants.GetIndex(77012));
            this.Controls.SetChildIndex(this.btnReceber, IntConstants.GetIndex(77016));
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContaCorrente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sContaCorrenteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBoletos)).EndInit();
            this.grpBoletos.ResumeLayout(IntConstants.GetIndex(77020) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(IntConstants.GetIndex(77024) != 0);
            this.PerformLayout();
        }
    }
}
