/*
 * Exports a bank remittance (remessa) file for a chosen current account and due-date period, then
 * records that export in the database. On load the account lookup is filled with every
 * ContaCorrente, and picking an account copies its CaminhoRemessa into the folder box. Export,
 * from the button or the Enter key, checks the account and folder, asks for confirmation, then
 * branches on the configured ModoRemessa to query either boletos or receber rows. Both branches
 * take the next remittance number, hand the items to GeradorRemessa, save a BoletoRemessa and link
 * each item to it inside a transaction that is rolled back and rethrown on failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Gestor.Ferramentas;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.IO;
using NHibernate.Linq;
using NHibernate.Criterion;
using NHibernate;
using Formatacao = Gestor.Ferramentas.Formatacao;
using Gestor.Controles;
using Gestor.Modelos;
using Gestor.Padrao;

namespace Gestor
{
    public class frmExportarRemessa : JanelaSemDados
    {
        /// <summary>
        /// Container for components created with it, such as contaBindingSource; Dispose releases
        /// it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FiltroPeriodo filtroPeriodo;
        private SimpleButton btnCancelar;
        private SimpleButton btnPesquisar;
        private GroupControl grpConta;
        private LookUpEdit lkpConta;
        private Label lblConta;
        private BindingSource contaBindingSource;
        private GroupControl grpArquivo;
        private ButtonEdit txtArquivo;
        private CheckEdit ckbExec;
        private GroupControl grpOpcoes;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public frmExportarRemessa()
        {
            InitializeComponent();
        }

        private void frmExportarRemessa_Load(object sender, EventArgs e)
        {
            // No restriction is added, so every ContaCorrente row becomes a choice in lkpConta.
            contaBindingSource.DataSource = NHibernateUtil.Session.CreateCriteria<ContaCorrente>().List<ContaCorrente>();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        /// <summary>
        /// Checks run in order: account, then empty folder text, then folder existence. Each
        /// failure throws TratamentoException, which the catch at the bottom shows as a message, so
        /// nothing is queried or written.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                ContaCorrente conta = lkpConta.EditValue as ContaCorrente;
                if (conta is null)
                {
                    bool t = lkpConta.validar();
                    throw new TratamentoException("S");
                }
                if (string.IsNullOrEmpty(txtArquivo.Text)) { 
                    throw new TratamentoException("A");
                }
                if (!Directory.Exists(txtArquivo.Text)) { 
                    throw new TratamentoException("A");
                }
                // Only Yes continues; No returns without any message.
                if (XtraMessageBox.Show("Deseja pesquisar em:", "Banco", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                {
                    AppInfo.ExecutarComCarregamento("Consultando banco de dados, por favor espere...", () => 
                    {
                        if (AppInfo.Configuracao.ModoRemessa == ModoRemessa.Boleto)
                        {
                            ISession session = NHibernateUtil.Session;
                            IList<Boleto> boletos;
                            // Checked: boletos already linked to a remessa are included again.
                            // Unchecked: the IsNull("Remessa") restriction keeps only boletos
                            // never exported. Both bound Vencimento by the period and match the
                            // selected account.
                            if (ckbExec.Checked)
                            {
                                boletos = session.CreateCriteria<Boleto>()
                                    .Add(Restrictions.Between("Vencimento", filtroPeriodo.DataInicial, filtroPeriodo.DataFinal))
                                    .Add(Restrictions.Eq("Conta", conta))
                                    .List<Boleto>();
                            }
                            else
                            {
                                boletos = session.CreateCriteria<Boleto>()
                                    .Add(Restrictions.Between("Vencimento", filtroPeriodo.DataInicial, filtroPeriodo.DataFinal))
                                    .Add(Restrictions.Eq("Conta", conta))
                                    .Add(Restrictions.IsNull("Remessa"))
                                    .List<Boleto>();
                            }
                            // The number, the saved BoletoRemessa and the boleto links are written
                            // in one transaction, so a failure undoes all of them together.
                            ITransaction transacao = session.BeginTransaction();
                            try
                            {
                                // The same number goes into the generated file and the saved
                                // remessa record, tying the two together.
                                int numero = conta.ProximoNumeroRemessa();
                                GeradorRemessa.Gerar(conta, boletos.ToList(), numero, txtArquivo.Text, null);
                                BoletoRemessa remessa = new BoletoRemessa();
                                remessa.Data = DateTime.Now;
                                remessa.Numero = numero;
                                remessa.Usuario = AppInfo.Funcionario.Nome;
                                remessa.Conta = conta;
                                session.Save(remessa);
                                // Linking each boleto sets Remessa, so a later export with the box
                                // unchecked skips it.
                                foreach (Boleto boleto in boletos)
                                {
                                    boleto.Remessa = remessa;
                                    session.Update(boleto);
                                }
                                transacao.Commit();
                            }
                            catch (Exception)
                            {
                                // Rolls back only if not already rolled back, then rethrows so the
                                // error still reaches the outer message box.
                                if (!transacao.WasRolledBack)
                                {
                                    transacao.Rollback();
                                }
                                throw;
                            }
                        }
                        else if (AppInfo.Configuracao.ModoRemessa == ModoRemessa.Receber)
                        {
                            // Dates are formatted as yyyy-MM-dd, dropping the time of day, and the
                            // account's Id is inserted as a number, e.g. account Id 7 ends the
                            // query with "conta = 7". ckbExec is not consulted in this mode.
                            string sql = "SELECT * FROM receber WHERE vencimento BETWEEN '{0}' AND '{1}' AND conta = {2}";
                            string inicio = filtroPeriodo.DataInicial.ToString("yyyy-MM-dd");
                            string fim = filtroPeriodo.DataFinal.ToString("yyyy-MM-dd");
                            List<Receber> receberes = Receber.Consultar(string.Format(sql, inicio, fim, conta.Id));
                            // An empty result stops before a number is taken or a transaction is
                            // opened.
                            if (receberes.Count == 0)
                            {
                                throw new TratamentoException("Nenhum registro encontrado.");
                            }
                            // This transaction is opened on the session's underlying ADO.NET
                            // connection instead of through session.BeginTransaction.
                            IDbTransaction transacao = NHibernateUtil.Session.Connection.BeginTransaction();
                            try
                            {
                                int numero = conta.ProximoNumeroRemessa();
                                GeradorRemessa.Gerar(conta, receberes, numero, txtArquivo.Text, null);
                                BoletoRemessa remessa = new BoletoRemessa();
                                remessa.Data = DateTime.Now;
                                remessa.Numero = numero;
                                remessa.Usuario = AppInfo.Funcionario.Nome;
                                remessa.Conta = conta;
                                remessa.Salvar();
                                foreach (Receber receber in receberes)
                                {
                                    receber.VincularRemessa(remessa);
                                }
                                transacao.Commit();
                            }
                            catch (Exception)
                            {
                                transacao.Rollback();
                                throw;
                            }
                        }
                    });
                    // Shown once ExecutarComCarregamento has returned.
                    XtraMessageBox.Show("Remessa exportada com sucesso.", "Exportar Remessa", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Shows the message of any exception raised above, validation ones included.
                XtraMessageBox.Show(ex.Message, "Banco", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown as a dialog.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Works because KeyPreview is true, so the form sees keys before the focused control.
        /// Escape cancels and Enter runs the same export as the Exportar button.
        /// </summary>
        private void frmExportarRemessa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                Pesquisar();
            }
        }

        private void lkpConta_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the account leaves the folder text as it was.
            ContaCorrente conta = lkpConta.EditValue as ContaCorrente;
            if (conta != null)
            {
                txtArquivo.Text = conta.CaminhoRemessa;
            }
        }

        private void txtArquivo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            txtArquivo.Text = Dialogos.SelecionarPasta();
        }

        /// <summary>
        /// Builds the layout and wires the handlers; imgLogo is not declared here, so it comes from
        /// JanelaSemDados.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.filtroPeriodo = new FiltroPeriodo();
            this.btnCancelar = new SimpleButton();
            this.btnPesquisar = new SimpleButton();
            this.grpConta = new GroupControl();
            this.lblConta = new Label();
            this.lkpConta = new LookUpEdit();
            this.contaBindingSource = new BindingSource(this.components);
            this.grpArquivo = new GroupControl();
            this.txtArquivo = new ButtonEdit();
            this.ckbExec = new CheckEdit();
            this.grpOpcoes = new GroupControl();
            ((ISupportInitialize)(this.imgLogo)).BeginInit();
            ((ISupportInitialize)(this.grpConta)).BeginInit();
            this.grpConta.SuspendLayout();
            ((ISupportInitialize)(this.lkpConta.Properties)).BeginInit();
            ((ISupportInitialize)(this.contaBindingSource)).BeginInit();
            ((ISupportInitialize)(this.grpArquivo)).BeginInit();
            this.grpArquivo.SuspendLayout();
            ((ISupportInitialize)(this.txtArquivo.Properties)).BeginInit();
            ((ISupportInitialize)(this.ckbExec.Properties)).BeginInit();
            ((ISupportInitialize)(this.grpOpcoes)).BeginInit();
            this.grpOpcoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Margin = new Padding(4, 4, 4, 4);
            this.imgLogo.Size = new Size(564, 60);
            // 
            // filtroPeriodo
            // 
            this.filtroPeriodo.PeriodoPadrao = 0;
            this.filtroPeriodo.Location = new Point(12, 70);
            this.filtroPeriodo.Margin = new Padding(4, 4, 4, 4);
            this.filtroPeriodo.Name = "filtroPeriodo";
            this.filtroPeriodo.Size = new Size(540, 60);
            this.filtroPeriodo.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Image = global::Gestor.Properties.Resources.Cancelar;
            this.btnCancelar.Location = new Point(462, 334);
            this.btnCancelar.Margin = new Padding(4, 4, 4, 4);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(90, 28);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Image = global::Gestor.Properties.Resources.Exportar;
            this.btnPesquisar.Location = new Point(366, 334);
            this.btnPesquisar.Margin = new Padding(4, 4, 4, 4);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new Size(90, 28);
            this.btnPesquisar.TabIndex = 4;
            this.btnPesquisar.Text = "Exportar";
            this.btnPesquisar.Click += new EventHandler(this.btnPesquisar_Click);
            // 
            // grpConta
            // 
            this.grpConta.Controls.Add(this.lblConta);
            this.grpConta.Controls.Add(this.lkpConta);
            this.grpConta.Location = new Point(12, 140);
            this.grpConta.Margin = new Padding(4, 4, 4, 4);
            this.grpConta.Name = "grpConta";
            this.grpConta.Size = new Size(540, 60);
            this.grpConta.TabIndex = 1;
            this.grpConta.Text = "Conta";
            // 
            // lblConta
            // 
            this.lblConta.AutoSize = true;
            this.lblConta.Location = new Point(10, 30);
            this.lblConta.Margin = new Padding(4, 0, 4, 0);
            this.lblConta.Name = "lblConta";
            this.lblConta.Size = new Size(85, 13);
            this.lblConta.TabIndex = 0;
            this.lblConta.Text = "Conta corrente:";
            // 
            // lkpConta
            // 
            this.lkpConta.Location = new Point(110, 27);
            this.lkpConta.Margin = new Padding(4, 4, 4, 4);
            this.lkpConta.Name = "lkpConta";
            this.lkpConta.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.lkpConta.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpConta.Properties.DataSource = this.contaBindingSource;
            this.lkpConta.Properties.DisplayMember = "Descricao";
            this.lkpConta.Properties.NullText = "";
            this.lkpConta.Size = new Size(420, 20);
            this.lkpConta.TabIndex = 1;
            this.lkpConta.EditValueChanged += new EventHandler(this.lkpConta_EditValueChanged);
            // 
            // contaBindingSource
            // 
            this.contaBindingSource.DataSource = typeof(ContaCorrente);
            // 
            // grpArquivo
            // 
            this.grpArquivo.Controls.Add(this.txtArquivo);
            this.grpArquivo.Location = new Point(12, 206);
            this.grpArquivo.Margin = new Padding(4, 4, 4, 4);
            this.grpArquivo.Name = "grpArquivo";
            this.grpArquivo.Size = new Size(540, 56);
            this.grpArquivo.TabIndex = 2;
            this.grpArquivo.Text = "Pasta de destino";
            // 
            // txtArquivo
            // 
            this.txtArquivo.Location = new Point(10, 27);
            this.txtArquivo.Margin = new Padding(4, 4, 4, 4);
            this.txtArquivo.Name = "txtArquivo";
            this.txtArquivo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.txtArquivo.Size = new Size(520, 20);
            this.txtArquivo.TabIndex = 0;
            this.txtArquivo.ButtonClick += new ButtonPressedEventHandler(this.txtArquivo_ButtonClick);
            // 
            // ckbExec
            // 
            this.ckbExec.Location = new Point(10, 27);
            this.ckbExec.Margin = new Padding(4, 4, 4, 4);
            this.ckbExec.Name = "ckbExec";
            this.ckbExec.Properties.Caption = "Incluir boletos já enviados";
            this.ckbExec.Size = new Size(520, 19);
            this.ckbExec.TabIndex = 0;
            // 
            // grpOpcoes
            // 
            this.grpOpcoes.Controls.Add(this.ckbExec);
            this.grpOpcoes.Location = new Point(12, 268);
            this.grpOpcoes.Margin = new Padding(4);
            this.grpOpcoes.Name = "grpOpcoes";
            this.grpOpcoes.Size = new Size(540, 56);
            this.grpOpcoes.TabIndex = 3;
            this.grpOpcoes.Text = "Opções";
            // 
            // frmExportarRemessa
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(564, 374);
            this.Controls.Add(this.grpOpcoes);
            this.Controls.Add(this.grpArquivo);
            this.Controls.Add(this.grpConta);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnPesquisar);
            this.Controls.Add(this.filtroPeriodo);
            this.KeyPreview = true;
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = "frmExportarRemessa";
            this.Text = "Exportar Remessa";
            this.Load += new EventHandler(this.frmExportarRemessa_Load);
            this.KeyDown += new KeyEventHandler(this.frmExportarRemessa_KeyDown);
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.filtroPeriodo, 0);
            this.Controls.SetChildIndex(this.btnPesquisar, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.grpConta, 0);
            this.Controls.SetChildIndex(this.grpArquivo, 0);
            this.Controls.SetChildIndex(this.grpOpcoes, 0);
            ((ISupportInitialize)(this.imgLogo)).EndInit();
            ((ISupportInitialize)(this.grpConta)).EndInit();
            this.grpConta.ResumeLayout(false);
            this.grpConta.PerformLayout();
            ((ISupportInitialize)(this.lkpConta.Properties)).EndInit();
            ((ISupportInitialize)(this.contaBindingSource)).EndInit();
            ((ISupportInitialize)(this.grpArquivo)).EndInit();
            this.grpArquivo.ResumeLayout(false);
            ((ISupportInitialize)(this.txtArquivo.Properties)).EndInit();
            ((ISupportInitialize)(this.ckbExec.Properties)).EndInit();
            ((ISupportInitialize)(this.grpOpcoes)).EndInit();
            this.grpOpcoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
