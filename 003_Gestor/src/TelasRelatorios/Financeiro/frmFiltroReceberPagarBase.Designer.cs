namespace Gestor.TelasRelatorios.Financeiro
{
    partial class frmFiltroReceberPagarBase
    {
        protected Gestor.Controles.FiltroPeriodo filtroPeriodo;
        protected DevExpress.XtraEditors.GroupControl grpOpcoes;
        protected DevExpress.XtraEditors.LabelControl lblEmpresa;
        protected DevExpress.XtraEditors.CheckEdit chkVisAnalitico;
        protected DevExpress.XtraEditors.CheckEdit chkSomentePDVFinalizado;
        protected DevExpress.XtraEditors.CheckEdit ckbListarCanceladas;
        protected DevExpress.XtraEditors.CheckEdit ckbOutra;
        /// <summary>Etiquetas em arquivo: as telas de receber e pagar a escondem.</summary>
        protected DevExpress.XtraEditors.CheckEdit tlbEtiquetasArq;

        private void InitializeComponent()
        {
            this.filtroPeriodo = new Gestor.Controles.FiltroPeriodo();
            this.grpOpcoes = new DevExpress.XtraEditors.GroupControl();
            this.lblEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.chkVisAnalitico = new DevExpress.XtraEditors.CheckEdit();
            this.chkSomentePDVFinalizado = new DevExpress.XtraEditors.CheckEdit();
            this.ckbListarCanceladas = new DevExpress.XtraEditors.CheckEdit();
            this.ckbOutra = new DevExpress.XtraEditors.CheckEdit();
            this.tlbEtiquetasArq = new DevExpress.XtraEditors.CheckEdit();
            this.grpOpcoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // filtroPeriodo
            // 
            this.filtroPeriodo.Location = new System.Drawing.Point(8, 8);
            this.filtroPeriodo.Name = "filtroPeriodo";
            this.filtroPeriodo.Size = new System.Drawing.Size(250, 82);
            this.filtroPeriodo.TabIndex = 0;
            this.filtroPeriodo.Titulo = "Vencimento";
            // 
            // grpOpcoes
            // 
            this.grpOpcoes.Controls.Add(this.lblEmpresa);
            this.grpOpcoes.Controls.Add(this.cboEmp);
            this.grpOpcoes.Controls.Add(this.chkVisAnalitico);
            this.grpOpcoes.Controls.Add(this.chkSomentePDVFinalizado);
            this.grpOpcoes.Controls.Add(this.ckbListarCanceladas);
            this.grpOpcoes.Controls.Add(this.ckbOutra);
            this.grpOpcoes.Controls.Add(this.tlbEtiquetasArq);
            this.grpOpcoes.Location = new System.Drawing.Point(8, 96);
            this.grpOpcoes.Name = "grpOpcoes";
            this.grpOpcoes.Size = new System.Drawing.Size(510, 180);
            this.grpOpcoes.TabIndex = 1;
            this.grpOpcoes.Text = "Opções";
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.Location = new System.Drawing.Point(6, 28);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Text = "Empresa";
            // 
            // cboEmp
            // 
            this.cboEmp.Location = new System.Drawing.Point(70, 25);
            this.cboEmp.Properties.DisplayMember = "Descricao";
            this.cboEmp.Properties.ValueMember = "Id";
            this.cboEmp.Properties.NullText = "(Todas)";
            this.cboEmp.Size = new System.Drawing.Size(240, 21);
            this.cboEmp.TabIndex = 0;
            this.cboEmp.Visible = true;
            // 
            // chkVisAnalitico
            // 
            this.chkVisAnalitico.Location = new System.Drawing.Point(3, 55);
            this.chkVisAnalitico.Name = "chkVisAnalitico";
            this.chkVisAnalitico.Properties.Caption = "Visão analítica";
            this.chkVisAnalitico.Size = new System.Drawing.Size(240, 19);
            this.chkVisAnalitico.TabIndex = 1;
            // 
            // chkSomentePDVFinalizado
            // 
            this.chkSomentePDVFinalizado.Location = new System.Drawing.Point(3, 79);
            this.chkSomentePDVFinalizado.Name = "chkSomentePDVFinalizado";
            this.chkSomentePDVFinalizado.Properties.Caption = "Somente vendas do PDV finalizadas";
            this.chkSomentePDVFinalizado.Size = new System.Drawing.Size(240, 19);
            this.chkSomentePDVFinalizado.TabIndex = 2;
            // 
            // ckbListarCanceladas
            // 
            this.ckbListarCanceladas.Location = new System.Drawing.Point(3, 103);
            this.ckbListarCanceladas.Name = "ckbListarCanceladas";
            this.ckbListarCanceladas.Properties.Caption = "Listar canceladas";
            this.ckbListarCanceladas.Size = new System.Drawing.Size(240, 19);
            this.ckbListarCanceladas.TabIndex = 3;
            // 
            // ckbOutra
            // 
            this.ckbOutra.Checked = true;
            this.ckbOutra.Location = new System.Drawing.Point(250, 55);
            this.ckbOutra.Name = "ckbOutra";
            this.ckbOutra.Properties.Caption = "Outras origens";
            this.ckbOutra.Size = new System.Drawing.Size(240, 19);
            this.ckbOutra.TabIndex = 4;
            this.ckbOutra.Visible = false;
            // 
            // tlbEtiquetasArq
            // 
            this.tlbEtiquetasArq.Location = new System.Drawing.Point(250, 79);
            this.tlbEtiquetasArq.Name = "tlbEtiquetasArq";
            this.tlbEtiquetasArq.Properties.Caption = "Etiquetas em arquivo";
            this.tlbEtiquetasArq.Size = new System.Drawing.Size(240, 19);
            this.tlbEtiquetasArq.TabIndex = 5;
            // 
            // frmFiltroReceberPagarBase
            // 
            this.ClientSize = new System.Drawing.Size(530, 330);
            this.Controls.Add(this.filtroPeriodo);
            this.Controls.Add(this.grpOpcoes);
            this.Name = "frmFiltroReceberPagarBase";
            this.Load += new System.EventHandler(this.frmFiltroReceberPagarBase_Load);
            this.grpOpcoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
