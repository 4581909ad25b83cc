using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Singletons;

namespace Gestor 
{
    public class frmGerarSPED : Gestor.Padrao.JanelaSemDados
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl grpSped;
        private System.Windows.Forms.Label lblFinalidade;
        private DevExpress.XtraEditors.ComboBoxEdit cboFinalidade;
        private DevExpress.XtraEditors.DateEdit dtpFinal;
        private System.Windows.Forms.Label lblInicial;
        private DevExpress.XtraEditors.DateEdit dtpInicial;
        private System.Windows.Forms.Label lblFinal;
        private DevExpress.XtraEditors.SimpleButton btnGerar;
        private System.Windows.Forms.Label lblFiltrado;
        private DevExpress.XtraEditors.LookUpEdit lkpContador;
        private System.Windows.Forms.BindingSource bsContador;
        private DevExpress.XtraEditors.CheckEdit chkBalancete;
        private DevExpress.XtraEditors.GroupControl grpInventario;
        private System.Windows.Forms.Label lblInventario;
        private DevExpress.XtraEditors.LookUpEdit lkpInventario;
        private System.Windows.Forms.BindingSource bsInventario;
        private DevExpress.XtraEditors.GroupControl grpOpcoes;
        private DevExpress.XtraEditors.CheckEdit chkAgrupar;

        public frmGerarSPED()
        {
            InitializeComponent();
        }

        private void GerarSped()
        {
            try {
                string arquivo = System.IO.Path.Combine(InstanceHolder1338.GetDirectory(), StringTable.GetString(199417));
                if (dtpInicial.DateTime > dtpFinal.DateTime) {
                    throw ExceptionFactory.CreateException(StringTable.GetString(199434));
                }
                if (lkpContador.EditValue == null) {
                    throw ExceptionFactory.CreateException(StringTable.GetString(199535));
                }
                Gestor.Modelos.Inventario inventario = lkpInventario.EditValue as Gestor.Modelos.Inventario;
                if (chkBalancete.Checked && inventario == null) {
                    inventario = new Gestor.Modelos.Inventario();
                    inventario.DataFinal = dtpFinal.DateTime;
                }
                if (Holder1177.Generate(dtpInicial.DateTime.Date, dtpFinal.DateTime.Date,
                    lkpContador.EditValue as Gestor.Modelos.Contador,
                    inventario, chkAgrupar.Checked)) {
                    MessageBox.Show(StringTable.GetString(199630) + arquivo, StringTable.GetString(199719),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } catch (Exception ex) {
                SingletonHolder08110.Invoke(this);
                MessageBox.Show(ex.Message, StringTable.GetString(199782),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            GerarSped();
        }


        private void frmGerarSPED_Load(object sender, EventArgs e)
        {
            IList<Gestor.Modelos.Contador> contadores = InternalHolder010.OpenSession().QueryOver<Gestor.Modelos.Contador>().List();
            bsContador.DataSource = contadores;
            if (contadores.Count > 0) {
                lkpContador.EditValue = contadores[0];
            }
            dtpInicial.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtpFinal.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month,
                DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
            bsInventario.DataSource = InternalHolder010.OpenSession().QueryOver<Gestor.Modelos.Inventario>().List();
            AtualizarInventario();
        }

        private void AtualizarInventario()
        {
            lkpInventario.Enabled = chkBalancete.Checked;
            if (!chkBalancete.Checked) {
                lkpInventario.EditValue = null;
            }
        }


        private void chkBalancete_CheckedChanged(object sender, EventArgs e)
        {
            AtualizarInventario();
        }



        private void frmGerarSPED_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9) {
                GerarSped();
            } else {
                if (e.KeyCode == Keys.Escape) {
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpSped = new DevExpress.XtraEditors.GroupControl();
            this.lkpContador = new DevExpress.XtraEditors.LookUpEdit();
            this.bsContador = new System.Windows.Forms.BindingSource(this.components);
            this.lblFiltrado = new System.Windows.Forms.Label();
            this.dtpFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblInicial = new System.Windows.Forms.Label();
            this.dtpInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblFinal = new System.Windows.Forms.Label();
            this.lblFinalidade = new System.Windows.Forms.Label();
            this.cboFinalidade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkBalancete = new DevExpress.XtraEditors.CheckEdit();
            this.btnGerar = new DevExpress.XtraEditors.SimpleButton();
            this.grpInventario = new DevExpress.XtraEditors.GroupControl();
            this.lblInventario = new System.Windows.Forms.Label();
            this.lkpInventario = new DevExpress.XtraEditors.LookUpEdit();
            this.bsInventario = new System.Windows.Forms.BindingSource(this.components);
            this.grpOpcoes = new DevExpress.XtraEditors.GroupControl();
            this.chkAgrupar = new DevExpress.XtraEditors.CheckEdit();
            ( (System.ComponentModel.ISupportInitialize)(this.imgLogo) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)(this.grpSped) ).BeginInit();
            this.grpSped.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)(this.lkpContador.Properties) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)(this.bsContador) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)(this.dtpFinal.Properties.CalendarTimeProperties) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)(this.dtpFinal.Properties) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)(this.dtpInicial.Properties.CalendarTimeProperties) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)(this.dtpInicial.Properties) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)(this.cboFinalidade.Properties) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)(this.chkBalancete.Properties) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)(this.grpInventario) ).BeginInit();
            this.grpInventario.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)(this.lkpInventario.Properties) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)(this.bsInventario) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)(this.grpOpcoes) ).BeginInit();
            this.grpOpcoes.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)(this.chkAgrupar.Properties) ).BeginInit();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Size = new System.Drawing.Size(248, 151);
            //
            // grpSped
            //
            this.grpSped.Controls.Add(this.lkpContador);
            this.grpSped.Controls.Add(this.lblFiltrado);
            this.grpSped.Controls.Add(this.dtpFinal);
            this.grpSped.Controls.Add(this.lblInicial);
            this.grpSped.Controls.Add(this.dtpInicial);
            this.grpSped.Controls.Add(this.lblFinal);
            this.grpSped.Controls.Add(this.lblFinalidade);
            this.grpSped.Controls.Add(this.cboFinalidade);
            this.grpSped.Location = new System.Drawing.Point(12, 29);
            this.grpSped.Name = StringTable.GetString(9888);
            this.grpSped.Size = new System.Drawing.Size(1155, 132);
            this.grpSped.Text = "SPED Contábil";
            this.grpSped.TabIndex = 6;
            // 
            // lkpContador
            // 
            this.lkpContador.Location = new System.Drawing.Point(91, 82);
            this.lkpContador.Name = StringTable.GetString(199842);
            this.lkpContador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpContador.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString(16001), StringTable.GetString(16001), IntConstants.GetIndex(119036), DevExpress.Utils.FormatType.None, "", IntConstants.GetIndex(119044) != 0, DevExpress.Utils.HorzAlignment.Default),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString(10135), StringTable.GetString(10135), IntConstants.GetIndex(119056), DevExpress.Utils.FormatType.None, "", IntConstants.GetIndex(119064) != 0, DevExpress.Utils.HorzAlignment.Default)});
            this.lkpContador.Properties.DataSource = this.bsContador;
            this.lkpContador.Properties.DisplayMember = StringTable.GetString(199871);
            this.lkpContador.Size = new System.Drawing.Size(282, 20);
            this.lkpContador.TabIndex = 16;
            // 
            // bsContador
            // 
            this.bsContador.DataSource = typeof(Gestor.Modelos.Contador);
            // 
            // lblFiltrado
            // 
            this.lblFiltrado.AutoSize = true;
            this.lblFiltrado.Location = new System.Drawing.Point(938, 85);
            this.lblFiltrado.Name = StringTable.GetString(10245);
            this.lblFiltrado.Size = new System.Drawing.Size(140, 13);
            this.lblFiltrado.TabIndex = 24;
            this.lblFiltrado.Text = "(Filtrado automaticamente)";
            // 
            // dtpFinal
            // 
            this.dtpFinal.EditValue = null;
            this.dtpFinal.Location = new System.Drawing.Point(286, 56);
            this.dtpFinal.Name = StringTable.GetString(199943);
            this.dtpFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFinal.Size = new System.Drawing.Size(141, 20);
            this.dtpFinal.TabIndex = 18;
            // 
            // lblInicial
            // 
            this.lblInicial.AutoSize = IntConstants.GetIndex(119152) != 0;
            this.lblInicial.Location = new System.Drawing.Point(48, 60);
            this.lblInicial.Name = StringTable.GetString(6376);
            this.lblInicial.Size = new System.Drawing.Size(37, 13);
            this.lblInicial.TabIndex = 17;
            this.lblInicial.Text = "Inicial:";
            // 
            // dtpInicial
            // 
            this.dtpInicial.EditValue = null;
            this.dtpInicial.Location = new System.Drawing.Point(91, 56);
            this.dtpInicial.Name = StringTable.GetString(199999);
            this.dtpInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicial.Size = new System.Drawing.Size(140, 20);
            this.dtpInicial.TabIndex = 19;
            // 
            // lblFinal
            // 
            this.lblFinal.AutoSize = IntConstants.GetIndex(119220) != 0;
            this.lblFinal.Location = new System.Drawing.Point(243, 60);
            this.lblFinal.Name = StringTable.GetString(10122);
            this.lblFinal.Size = new System.Drawing.Size(37, 13);
            this.lblFinal.TabIndex = 18;
            this.lblFinal.Text = "Final.:";
            // 
            // lblFinalidade
            // 
            this.lblFinalidade.AutoSize = true;
            this.lblFinalidade.Location = new System.Drawing.Point(25, 108);
            this.lblFinalidade.Name = StringTable.GetString(4643);
            this.lblFinalidade.Size = new System.Drawing.Size(60, 13);
            this.lblFinalidade.TabIndex = 20;
            this.lblFinalidade.Text = "Finalidade:";
            // 
            // cboFinalidade
            // 
            this.cboFinalidade.EditValue = "201 - Arquivo de Escrituração Substituto";
            this.cboFinalidade.Location = new System.Drawing.Point(91, 104);
            this.cboFinalidade.Name = StringTable.GetString(200062);
            this.cboFinalidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFinalidade.Properties.Items.AddRange(new object[] {
                    "200 - Arquivo de Escrituração Original",
                    "201 - Arquivo de Escrituração Substituto"});
            this.cboFinalidade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFinalidade.Size = new System.Drawing.Size(335, 20);
            this.cboFinalidade.TabIndex = 12;
            // 
            // chkBalancete
            // 
            this.chkBalancete.Location = new System.Drawing.Point(27, 31);
            this.chkBalancete.Name = StringTable.GetString(200096);
            this.chkBalancete.Properties.Caption = "Gerar Escrituração a partir do Balancete";
            this.chkBalancete.Size = new System.Drawing.Size(194, 19);
            this.chkBalancete.TabIndex = 11;
            this.chkBalancete.CheckedChanged += new System.EventHandler(this.chkBalancete_CheckedChanged);
            // 
            // btnGerar
            // 
            this.btnGerar.Location = new System.Drawing.Point(1063, 167);
            this.btnGerar.Name = StringTable.GetString(105824);
            this.btnGerar.Size = new System.Drawing.Size(104, 23);
            this.btnGerar.TabIndex = 30;
            this.btnGerar.Text = "&Gerar SPED ( F9  )";
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // grpInventario
            // 
            this.grpInventario.Controls.Add(this.lblInventario);
            this.grpInventario.Controls.Add(this.lkpInventario);
            this.grpInventario.Controls.Add(this.chkBalancete);
            this.grpInventario.Location = new System.Drawing.Point(11, 181);
            this.grpInventario.Name = StringTable.GetString(15566);
            this.grpInventario.Size = new System.Drawing.Size(352, 76);
            this.grpInventario.TabIndex = 31;
            this.grpInventario.Text = "Inventário:";
            // 
            // lblInventario
            // 
            this.lblInventario.AutoSize = true;
            this.lblInventario.Location = new System.Drawing.Point(13, 57);
            this.lblInventario.Name = StringTable.GetString(10267);
            this.lblInventario.Size = new System.Drawing.Size(55, 13);
            this.lblInventario.TabIndex = 13;
            this.lblInventario.Text = "Inventário:";
            // 
            // lkpInventario
            // 
            this.lkpInventario.Location = new System.Drawing.Point(87, 53);
            this.lkpInventario.Name = StringTable.GetString(200201);
            this.lkpInventario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpInventario.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString(11224), StringTable.GetString(11224), IntConstants.GetIndex(119428), DevExpress.Utils.FormatType.None, "", IntConstants.GetIndex(119436) != 0, DevExpress.Utils.HorzAlignment.Default),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString(200226), StringTable.GetString(200245), IntConstants.GetIndex(119448), DevExpress.Utils.FormatType.DateTime, StringTable.GetString(6924), IntConstants.GetIndex(119456) != 0, DevExpress.Utils.HorzAlignment.Default),
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo(StringTable.GetString(200266), StringTable.GetString(200291), IntConstants.GetIndex(119468), DevExpress.Utils.FormatType.None, "", IntConstants.GetIndex(119476) != 0, DevExpress.Utils.HorzAlignment.Default)});
            this.lkpInventario.Properties.DataSource = this.bsInventario;
            this.lkpInventario.Properties.DisplayMember = StringTable.GetString(200318);
            this.lkpInventario.Size = new System.Drawing.Size(255, 20);
            this.lkpInventario.TabIndex = 14;
            // 
            // bsInventario
            // 
            this.bsInventario.DataSource = typeof(Gestor.Modelos.Inventario);
            // 
            // grpOpcoes
            // 
            this.grpOpcoes.Controls.Add(this.chkAgrupar);
            this.grpOpcoes.Location = new System.Drawing.Point(11, 263);
            this.grpOpcoes.Name = StringTable.GetString(15714);
            this.grpOpcoes.Size = new System.Drawing.Size(352, 59);
            this.grpOpcoes.TabIndex = 32;
            this.grpOpcoes.Text = "Opções do SPED";
            // 
            // chkAgrupar
            // 
            this.chkAgrupar.EditValue = IntConstants.GetIndex(119516) != 0;
            this.chkAgrupar.Location = new System.Drawing.Point(7, 31);
            this.chkAgrupar.Name = StringTable.GetString(200374);
            this.chkAgrupar.Properties.Caption = "Agrupar por Nível Hierárquico";
            this.chkAgrupar.Size = new System.Drawing.Size(194, 19);
            this.chkAgrupar.TabIndex = 11;
            // 
            // frmGerarSPED
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1169, 203);
            this.Controls.Add(this.grpOpcoes);
            this.Controls.Add(this.grpInventario);
            this.Controls.Add(this.grpSped);
            this.Controls.Add(this.btnGerar);
            this.KeyPreview = true;
            this.Name = "frmGerarSPED";
            this.Text = "SPED Contábil";
            this.Load += new System.EventHandler(this.frmGerarSPED_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGerarSPED_KeyDown);
            this.Controls.SetChildIndex(this.imgLogo, IntConstants.GetIndex(119560));
            this.Controls.SetChildIndex(this.btnGerar, IntConstants.GetIndex(119564));
            this.Controls.SetChildIndex(this.grpSped, IntConstants.GetIndex(119568));
            this.Controls.SetChildIndex(this.grpInventario, IntConstants.GetIndex(119572));
            this.Controls.SetChildIndex(this.grpOpcoes, IntConstants.GetIndex(119576));
            ( (System.ComponentModel.ISupportInitialize)(this.imgLogo) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)(this.grpSped) ).EndInit();
            this.grpSped.ResumeLayout(false);
            this.grpSped.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)(this.lkpContador.Properties) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)(this.bsContador) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)(this.dtpFinal.Properties.CalendarTimeProperties) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)(this.dtpFinal.Properties) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)(this.dtpInicial.Properties.CalendarTimeProperties) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)(this.dtpInicial.Properties) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)(this.cboFinalidade.Properties) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)(this.chkBalancete.Properties) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)(this.grpInventario) ).EndInit();
            this.grpInventario.ResumeLayout(false);
            this.grpInventario.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)(this.lkpInventario.Properties) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)(this.bsInventario) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)(this.grpOpcoes) ).EndInit();
            this.grpOpcoes.ResumeLayout(false);
            ( (System.ComponentModel.ISupportInitialize)(this.chkAgrupar.Properties) ).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
