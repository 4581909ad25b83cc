using Singletons;

namespace Gestor
{
    public class frmAjusteFiscal : Gestor.Padrao.JanelaPadrao
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblAno;
        private DevExpress.XtraEditors.LabelControl lblMes;
        private System.Windows.Forms.Label lblTexto;
        private DevExpress.XtraEditors.TextEdit txtTexto;
        private System.Windows.Forms.Label lblVlrBaseCalculoICMS;
        private DevExpress.XtraEditors.TextEdit txtVlrBaseCalculoICMS;
        private System.Windows.Forms.Label lblVlrIcms;
        private DevExpress.XtraEditors.TextEdit txtVlrIcms;
        private System.Windows.Forms.Label lblVlrValorIcmsOutros;
        private DevExpress.XtraEditors.TextEdit txtVlrValorIcmsOutros;
        private System.Windows.Forms.Label lblVlrValorContabil;
        private DevExpress.XtraEditors.TextEdit txtVlrValorContabil;
        private System.Windows.Forms.Label lblVlrValorIPICredito;
        private DevExpress.XtraEditors.TextEdit txtVlrValorIPICredito;
        private System.Windows.Forms.Label lblVlrTotalIpi;
        private DevExpress.XtraEditors.TextEdit txtVlrTotalIpi;
        #region Windows Form Designer generated code
        public frmAjusteFiscal ()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Inicializacao do Formulario do Windows Form Designer

        /// <summary>
        /// Inicializa o conteúdo da janela.
        /// </summary>
        private void InitializeComponent ()
        {
            this.lblAno = new DevExpress.XtraEditors.LabelControl();
            this.lblMes = new DevExpress.XtraEditors.LabelControl();
            this.lblTexto = new System.Windows.Forms.Label();
            this.txtTexto = new DevExpress.XtraEditors.TextEdit();
            this.lblVlrBaseCalculoICMS = new System.Windows.Forms.Label();
            this.txtVlrBaseCalculoICMS = new DevExpress.XtraEditors.TextEdit();
            this.lblVlrIcms = new System.Windows.Forms.Label();
            this.txtVlrIcms = new DevExpress.XtraEditors.TextEdit();
            this.lblVlrValorIcmsOutros = new System.Windows.Forms.Label();
            this.txtVlrValorIcmsOutros = new DevExpress.XtraEditors.TextEdit();
            this.lblVlrValorContabil = new System.Windows.Forms.Label();
            this.txtVlrValorContabil = new DevExpress.XtraEditors.TextEdit();
            this.lblVlrValorIPICredito = new System.Windows.Forms.Label();
            this.txtVlrValorIPICredito = new DevExpress.XtraEditors.TextEdit();
            this.lblVlrTotalIpi = new System.Windows.Forms.Label();
            this.txtVlrTotalIpi = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTexto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlrBaseCalculoICMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlrIcms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlrValorIcmsOutros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlrValorContabil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlrValorIPICredito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlrTotalIpi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Modelos.AjusteFiscalItemTipo);
            // 
            // lblAno
            // 
            this.lblAno.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(26412), (System.Drawing.FontStyle)IntConstants.GetIndex(26416), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(26420), (byte)IntConstants.GetIndex(26424));
            this.lblAno.Appearance.ImageAlign = (System.Drawing.ContentAlignment)IntConstants.GetIndex(26428);
            this.lblAno.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)IntConstants.GetIndex(26432);
            this.lblAno.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)IntConstants.GetIndex(26436);
            this.lblAno.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(11224), IntConstants.GetIndex(26440) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(26444)));
            this.lblAno.Location = new System.Drawing.Point(9, 6);
            this.lblAno.Name = StringTable.GetString(11331);
            this.lblAno.Size = new System.Drawing.Size(IntConstants.GetIndex(26456), IntConstants.GetIndex(26460));
            this.lblAno.TabIndex = IntConstants.GetIndex(26464);
            this.lblAno.Text = "Ano";
            // 
            // lblMes
            // 
            this.lblMes.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(26468), (System.Drawing.FontStyle)IntConstants.GetIndex(26472), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(26476), (byte)IntConstants.GetIndex(26480));
            this.lblMes.Location = new System.Drawing.Point(9, 36);
            this.lblMes.Name = StringTable.GetString(11350);
            this.lblMes.Size = new System.Drawing.Size(IntConstants.GetIndex(26492), IntConstants.GetIndex(26496));
            this.lblMes.TabIndex = IntConstants.GetIndex(26500);
            this.lblMes.Text = "Mês";
            // 
            // lblTexto
            // 
            this.lblTexto.AutoSize = true;
            this.lblTexto.Location = new System.Drawing.Point(9, 66);
            this.lblTexto.Name = StringTable.GetString(10122);
            this.lblTexto.Size = new System.Drawing.Size(IntConstants.GetIndex(26516), IntConstants.GetIndex(26520));
            this.lblTexto.TabIndex = IntConstants.GetIndex(26524);
            this.lblTexto.Text = "Texto";
            // 
            // txtTexto
            // 
            this.txtTexto.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(55847), IntConstants.GetIndex(26528) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(26532)));
            this.txtTexto.EnterMoveNextControl = IntConstants.GetIndex(26536) != 0;
            this.txtTexto.Location = new System.Drawing.Point(209, 63);
            this.txtTexto.Name = StringTable.GetString(6262);
            this.txtTexto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTexto.Size = new System.Drawing.Size(IntConstants.GetIndex(26552), IntConstants.GetIndex(26556));
            this.txtTexto.TabIndex = IntConstants.GetIndex(26560);
            // 
            // lblVlrBaseCalculoICMS
            // 
            this.lblVlrBaseCalculoICMS.AutoSize = true;
            this.lblVlrBaseCalculoICMS.Location = new System.Drawing.Point(9, 92);
            this.lblVlrBaseCalculoICMS.Name = StringTable.GetString(4643);
            this.lblVlrBaseCalculoICMS.Size = new System.Drawing.Size(IntConstants.GetIndex(26576), IntConstants.GetIndex(26580));
            this.lblVlrBaseCalculoICMS.TabIndex = IntConstants.GetIndex(26584);
            this.lblVlrBaseCalculoICMS.Text = "Base de Cálculo ICMS";
            // 
            // txtVlrBaseCalculoICMS
            // 
            this.txtVlrBaseCalculoICMS.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(13399), IntConstants.GetIndex(26588) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(26592)));
            this.txtVlrBaseCalculoICMS.EnterMoveNextControl = IntConstants.GetIndex(26596) != 0;
            this.txtVlrBaseCalculoICMS.Location = new System.Drawing.Point(209, 89);
            this.txtVlrBaseCalculoICMS.Name = StringTable.GetString(55872);
            this.txtVlrBaseCalculoICMS.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(26608);
            this.txtVlrBaseCalculoICMS.Size = new System.Drawing.Size(IntConstants.GetIndex(26612), IntConstants.GetIndex(26616));
            this.txtVlrBaseCalculoICMS.TabIndex = IntConstants.GetIndex(26620);
            // 
            // lblVlrIcms
            // 
            this.lblVlrIcms.AutoSize = true;
            this.lblVlrIcms.Location = new System.Drawing.Point(9, 118);
            this.lblVlrIcms.Name = StringTable.GetString(6376);
            this.lblVlrIcms.Size = new System.Drawing.Size(IntConstants.GetIndex(26636), IntConstants.GetIndex(26640));
            this.lblVlrIcms.TabIndex = IntConstants.GetIndex(26644);
            this.lblVlrIcms.Text = "ICMS";
            // 
            // txtVlrIcms
            // 
            this.txtVlrIcms.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(55920), IntConstants.GetIndex(26648) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(26652)));
            this.txtVlrIcms.EnterMoveNextControl = IntConstants.GetIndex(26656) != 0;
            this.txtVlrIcms.Location = new System.Drawing.Point(209, 115);
            this.txtVlrIcms.Name = StringTable.GetString(16397);
            this.txtVlrIcms.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(26668);
            this.txtVlrIcms.Size = new System.Drawing.Size(IntConstants.GetIndex(26672), IntConstants.GetIndex(26676));
            this.txtVlrIcms.TabIndex = IntConstants.GetIndex(26680);
            // 
            // lblVlrValorIcmsOutros
            // 
            this.lblVlrValorIcmsOutros.AutoSize = true;
            this.lblVlrValorIcmsOutros.Location = new System.Drawing.Point(9, 144);
            this.lblVlrValorIcmsOutros.Name = StringTable.GetString(10245);
            this.lblVlrValorIcmsOutros.Size = new System.Drawing.Size(IntConstants.GetIndex(26696), IntConstants.GetIndex(26700));
            this.lblVlrValorIcmsOutros.TabIndex = IntConstants.GetIndex(26704);
            this.lblVlrValorIcmsOutros.Text = "Valor ICMS Outros";
            // 
            // txtVlrValorIcmsOutros
            // 
            this.txtVlrValorIcmsOutros.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(55960), IntConstants.GetIndex(26708) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(26712)));
            this.txtVlrValorIcmsOutros.EnterMoveNextControl = IntConstants.GetIndex(26716) != 0;
            this.txtVlrValorIcmsOutros.Location = new System.Drawing.Point(209, 141);
            this.txtVlrValorIcmsOutros.Name = StringTable.GetString(16559);
            this.txtVlrValorIcmsOutros.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(26728);
            this.txtVlrValorIcmsOutros.Size = new System.Drawing.Size(IntConstants.GetIndex(26732), IntConstants.GetIndex(26736));
            this.txtVlrValorIcmsOutros.TabIndex = IntConstants.GetIndex(26740);
            // 
            // lblVlrValorContabil
            // 
            this.lblVlrValorContabil.AutoSize = true;
            this.lblVlrValorContabil.Location = new System.Drawing.Point(9, 170);
            this.lblVlrValorContabil.Name = StringTable.GetString(10267);
            this.lblVlrValorContabil.Size = new System.Drawing.Size(IntConstants.GetIndex(26756), IntConstants.GetIndex(26760));
            this.lblVlrValorContabil.TabIndex = IntConstants.GetIndex(26764);
            this.lblVlrValorContabil.Text = "Valor Contábil";
            // 
            // txtVlrValorContabil
            // 
            this.txtVlrValorContabil.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(56018), IntConstants.GetIndex(26768) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(26772)));
            this.txtVlrValorContabil.EnterMoveNextControl = IntConstants.GetIndex(26776) != 0;
            this.txtVlrValorContabil.Location = new System.Drawing.Point(209, 167);
            this.txtVlrValorContabil.Name = StringTable.GetString(55725);
            this.txtVlrValorContabil.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(26788);
            this.txtVlrValorContabil.Size = new System.Drawing.Size(IntConstants.GetIndex(26792), IntConstants.GetIndex(26796));
            this.txtVlrValorContabil.TabIndex = IntConstants.GetIndex(26800);
            // 
            // lblVlrValorIPICredito
            // 
            this.lblVlrValorIPICredito.AutoSize = true;
            this.lblVlrValorIPICredito.Location = new System.Drawing.Point(9, 196);
            this.lblVlrValorIPICredito.Name = StringTable.GetString(16501);
            this.lblVlrValorIPICredito.Size = new System.Drawing.Size(IntConstants.GetIndex(26816), IntConstants.GetIndex(26820));
            this.lblVlrValorIPICredito.TabIndex = IntConstants.GetIndex(26824);
            this.lblVlrValorIPICredito.Text = "Valor IPI Crédito";
            // 
            // txtVlrValorIPICredito
            // 
            this.txtVlrValorIPICredito.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(56064), IntConstants.GetIndex(26828) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(26832)));
            this.txtVlrValorIPICredito.EnterMoveNextControl = IntConstants.GetIndex(26836) != 0;
            this.txtVlrValorIPICredito.Location = new System.Drawing.Point(209, 193);
            this.txtVlrValorIPICredito.Name = StringTable.GetString(16482);
            this.txtVlrValorIPICredito.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(26848);
            this.txtVlrValorIPICredito.Size = new System.Drawing.Size(IntConstants.GetIndex(26852), IntConstants.GetIndex(26856));
            this.txtVlrValorIPICredito.TabIndex = IntConstants.GetIndex(26860);
            // 
            // lblVlrTotalIpi
            // 
            this.lblVlrTotalIpi.AutoSize = true;
            this.lblVlrTotalIpi.Location = new System.Drawing.Point(9, 222);
            this.lblVlrTotalIpi.Name = StringTable.GetString(10041);
            this.lblVlrTotalIpi.Size = new System.Drawing.Size(IntConstants.GetIndex(26876), IntConstants.GetIndex(26880));
            this.lblVlrTotalIpi.TabIndex = IntConstants.GetIndex(26884);
            this.lblVlrTotalIpi.Text = "Valor Total IPI";
            // 
            // txtVlrTotalIpi
            // 
            this.txtVlrTotalIpi.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(9992), this.bsDados, StringTable.GetString(56108), IntConstants.GetIndex(26888) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(26892)));
            this.txtVlrTotalIpi.EnterMoveNextControl = IntConstants.GetIndex(26896) != 0;
            this.txtVlrTotalIpi.Location = new System.Drawing.Point(209, 219);
            this.txtVlrTotalIpi.Name = StringTable.GetString(16597);
            this.txtVlrTotalIpi.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(26908);
            this.txtVlrTotalIpi.Size = new System.Drawing.Size(IntConstants.GetIndex(26912), IntConstants.GetIndex(26916));
            this.txtVlrTotalIpi.TabIndex = IntConstants.GetIndex(26920);
            // 
            // frmAjusteFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetSingle(26924), IntConstants.GetSingle(26928));
            this.ClientSize = new System.Drawing.Size(438, 257);
            this.Controls.Add(this.lblVlrTotalIpi);
            this.Controls.Add(this.txtVlrTotalIpi);
            this.Controls.Add(this.lblVlrValorIPICredito);
            this.Controls.Add(this.txtVlrValorIPICredito);
            this.Controls.Add(this.lblVlrValorContabil);
            this.Controls.Add(this.txtVlrValorContabil);
            this.Controls.Add(this.lblVlrValorIcmsOutros);
            this.Controls.Add(this.txtVlrValorIcmsOutros);
            this.Controls.Add(this.lblVlrIcms);
            this.Controls.Add(this.txtVlrIcms);
            this.Controls.Add(this.lblVlrBaseCalculoICMS);
            this.Controls.Add(this.txtVlrBaseCalculoICMS);
            this.Controls.Add(this.lblTexto);
            this.Controls.Add(this.txtTexto);
            this.Controls.Add(this.lblAno);
            this.Controls.Add(this.lblMes);
            this.Name = "frmAjusteFiscal";
            this.Text = "Ajuste Fiscal";
            this.Controls.SetChildIndex(this.lblMes, IntConstants.GetIndex(26940));
            this.Controls.SetChildIndex(this.lblAno, IntConstants.GetIndex(26944));
            this.Controls.SetChildIndex(this.txtTexto, IntConstants.GetIndex(26948));
            this.Controls.SetChildIndex(this.lblTexto, IntConstants.GetIndex(26952));
            this.Controls.SetChildIndex(this.txtVlrBaseCalculoICMS, IntConstants.GetIndex(26956));
            this.Controls.SetChildIndex(this.lblVlrBaseCalculoICMS, IntConstants.GetIndex(26960));
            this.Controls.SetChildIndex(this.txtVlrIcms, IntConstants.GetIndex(26964));
            this.Controls.SetChildIndex(this.lblVlrIcms, IntConstants.GetIndex(26968));
            this.Controls.SetChildIndex(this.txtVlrValorIcmsOutros, IntConstants.GetIndex(26972));
            this.Controls.SetChildIndex(this.lblVlrValorIcmsOutros, IntConstants.GetIndex(26976));
            this.Controls.SetChildIndex(this.txtVlrValorContabil, IntConstants.GetIndex(26980));
            this.Controls.SetChildIndex(this.lblVlrValorContabil, IntConstants.GetIndex(26984));
            this.Controls.SetChildIndex(this.txtVlrValorIPICredito, IntConstants.GetIndex(26988));
            this.Controls.SetChildIndex(this.lblVlrValorIPICredito, IntConstants.GetIndex(26992));
            this.Controls.SetChildIndex(this.txtVlrTotalIpi, IntConstants.GetIndex(26996));
            this.Controls.SetChildIndex(this.lblVlrTotalIpi, IntConstants.GetIndex(27000));
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTexto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlrBaseCalculoICMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlrIcms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlrValorIcmsOutros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlrValorContabil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlrValorIPICredito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVlrTotalIpi.Properties)).EndInit();
            this.ResumeLayout(IntConstants.GetIndex(27004) != 0);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
