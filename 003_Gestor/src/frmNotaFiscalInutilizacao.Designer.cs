namespace Gestor
{
    public class frmNotaFiscalInutilizacao : Gestor.Padrao.JanelaPadrao
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit tbNfeInicio;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SearchLookUpEdit lookSerie;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSerie;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit tbNfeFim;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.MemoEdit memoJustificativa;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton cmdInutilizacao;
        private System.Windows.Forms.BindingSource bsSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        
        public frmNotaFiscalInutilizacao()
        {
            InitializeComponent();
            bsSerie.DataSource = this.Sessao.QueryOver<Gestor.Modelos.NotaFiscalSerie>().List();
        }
        
        private void cmdInutilizacao_Click(object sender, System.EventArgs e)
        {
            // Esta rotina é executada sempre que se tentar salvar o registro na janela
            Gestor.Modelos.NotaFiscalInutilizacao inu = null;
            SuperNF.Classes.NFeRetornoEvento Retorno = null;
            
            try
            {
                if (lookSerie.EditValue == null || lookSerie.EditValue == System.DBNull.Value)
                    throw new System.ArgumentException("É necessário informar uma série!");
                
                if (string.IsNullOrEmpty(tbNfeInicio.Text))
                {
                    throw new System.ArgumentException("É necessário digitar o número da NF-e inicial!");
                }
                
                if (memoJustificativa.Text.Length < 6)
                {
                    throw new System.ArgumentException("É necessáriodigitar a Justificativa com um mínimo de 6 caracteres!");
                }
                
                if (System.Windows.Forms.MessageBox.Show("Confirma a inutilização?", "Atenção!", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    Aguarde.Mostrar(this, "Salvando...");
                    inu = bsDados.DataSource as Gestor.Modelos.NotaFiscalInutilizacao;
                    inu.DataInutilizacao = System.DateTime.Now;
                    Retorno = Gestor.Ferramentas.NFeUtil.InutilizarNFe(inu);
                    inu.ChaveAcessoEvento = Retorno.chNFe;
                    inu.cStat = Retorno.cStat;
                    inu.RetornoWS = Retorno.xMotivo;
                    inu.Protocolo = Retorno.nProt;
                    inu.ProtocoloDataHora = Retorno.dhRecibo;
                    inu.XML = Retorno.XML;
                    Aguarde.Fechar(this);
                    
                    if (inu.cStat == 102)
                    {
                        inu.Status = Gestor.Enums.StatusNotaFiscalEnum.NotaInutilizada;
                    }
                    
                    System.Windows.Forms.MessageBox.Show(Retorno.xMotivo, "Atenção!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    bool retorno = inu.Salvar();
                    AtualizarCampos();
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.DialogResult frm = System.Windows.Forms.MessageBox.Show(System.Convert.ToString(ex), "Atenção!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        
        private void AtualizarCampos()
        {
            Gestor.Modelos.NotaFiscalInutilizacao nota = null;
            
            nota = bsDados.DataSource as Gestor.Modelos.NotaFiscalInutilizacao;
            
            if (nota != null)
            {
                switch (nota.Status)
                {
                    case Gestor.Enums.StatusNotaFiscalEnum.NotaInutilizada:
                        lookSerie.Enabled = false;
                        tbNfeInicio.Enabled = false;
                        tbNfeFim.Enabled = false;
                        memoJustificativa.Enabled = false;
                        cmdInutilizacao.Enabled = false;
                        break;
                }
            }
        }
        
        public override void TravarDestravarCampos(bool travar)
        {
            base.TravarDestravarCampos(travar);
            
            this.AtualizarCampos();
        }
        
        private void bsDados_CurrentChanged(object sender, System.EventArgs e)
        {
            // Esta rotina é executada sempre que se muda de registro dentro da janela
            AtualizarCampos();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbNfeInicio = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.lookSerie = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bsSerie = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewSerie = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.tbNfeFim = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.memoJustificativa = new DevExpress.XtraEditors.MemoEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdInutilizacao = new DevExpress.XtraEditors.SimpleButton();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNfeInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNfeFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoJustificativa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Modelos.NotaFiscalInutilizacao);
            this.bsDados.CurrentChanged += new System.EventHandler(this.bsDados_CurrentChanged);
            // 
            // tbNfeInicio
            // 
            this.tbNfeInicio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "NumeroNfInicial", true));
            this.tbNfeInicio.EditValue = "";
            this.tbNfeInicio.EnterMoveNextControl = true;
            this.tbNfeInicio.Location = new System.Drawing.Point(23, 113);
            this.tbNfeInicio.Name = "tbNfeInicio";
            this.tbNfeInicio.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbNfeInicio.Size = new System.Drawing.Size(70, 20);
            this.tbNfeInicio.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 102;
            this.label3.Text = "NF-e Inicial: ";
            // 
            // lookSerie
            // 
            this.lookSerie.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "IdNotaFiscalSerie", true));
            this.lookSerie.Location = new System.Drawing.Point(23, 25);
            this.lookSerie.MenuManager = this.barra;
            this.lookSerie.Name = "looEdit";
            this.lookSerie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookSerie.Properties.DataSource = this.bsSerie;
            this.lookSerie.Properties.DisplayMember = "Nome";
            this.lookSerie.Properties.View = this.gridViewSerie;
            this.lookSerie.Size = new System.Drawing.Size(270, 20);
            this.lookSerie.TabIndex = 0;
            // 
            // bsSerie
            // 
            this.bsSerie.DataSource = typeof(Gestor.Modelos.NotaFiscalSerie);
            // 
            // gridViewSerie
            // 
            this.gridViewSerie.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                    this.colNome,
                    this.colDescricao});
            this.gridViewSerie.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewSerie.Name = "gridViewSerie";
            this.gridViewSerie.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSerie.OptionsView.ShowGroupPanel = false;
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "NomeNotaFiscal";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "NomeArquivo";
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 102;
            this.label2.Text = "Série:";
            // 
            // tbNfeFim
            // 
            this.tbNfeFim.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "NumeroNfFinal", true));
            this.tbNfeFim.EditValue = "";
            this.tbNfeFim.EnterMoveNextControl = true;
            this.tbNfeFim.Location = new System.Drawing.Point(99, 113);
            this.tbNfeFim.Name = "tbNfeFim";
            this.tbNfeFim.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.tbNfeFim.Size = new System.Drawing.Size(70, 20);
            this.tbNfeFim.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(96, 97);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 102;
            this.label4.Text = "NF-e Final:";
            // 
            // memoJustificativa
            // 
            this.memoJustificativa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Justificativa", true));
            this.memoJustificativa.Location = new System.Drawing.Point(176, 113);
            this.memoJustificativa.MenuManager = this.barra;
            this.memoJustificativa.Name = "memoEdit";
            this.memoJustificativa.Size = new System.Drawing.Size(359, 95);
            this.memoJustificativa.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(173, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 102;
            this.label1.Text = "Justificativa:";
            // 
            // cmdInutilizacao
            // 
            this.cmdInutilizacao.Location = new System.Drawing.Point(23, 164);
            this.cmdInutilizacao.Name = "cmdInutilizacao";
            this.cmdInutilizacao.Size = new System.Drawing.Size(146, 44);
            this.cmdInutilizacao.TabIndex = 0;
            this.cmdInutilizacao.Text = "Efetuar Inutilização";
            this.cmdInutilizacao.Click += new System.EventHandler(this.cmdInutilizacao_Click);
            // 
            // label5
            // 
            this.label5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDados, "Key", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.label5.Location = new System.Drawing.Point(329, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 107;
            this.label5.Text = "Situação Nota Fiscal: ";
            // 
            // label6
            // 
            this.label6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(348, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 108;
            this.label6.Text = "Motivo do Status: ";
            // 
            // frmNotaFiscalInutilizacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 318);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmdInutilizacao);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.memoJustificativa);
            this.Controls.Add(this.tbNfeFim);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lookSerie);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbNfeInicio);
            this.Controls.Add(this.label3);
            this.Name = "frmNotaFiscalInutilizacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Inutilizar NF-e";
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.tbNfeInicio, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.lookSerie, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.tbNfeFim, 0);
            this.Controls.SetChildIndex(this.memoJustificativa, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cmdInutilizacao, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNfeInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNfeFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoJustificativa.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
