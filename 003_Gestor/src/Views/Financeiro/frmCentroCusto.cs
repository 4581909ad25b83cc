/*
 * Edits cost-centre records on the JanelaDados base form. Starting a new record first asks for a
 * parent in a dialog. The chosen parent is kept and later decides how the display code is
 * generated and whether the record is linked to that parent on save. Cancelling the dialog closes
 * the form. On save, an empty display code is filled in before the base save runs.
 */
using Dapper;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using Gestor.Enums;
using Gestor.Models.Financeiro;
using Gestor.Views.Core;
using System;
using System.ComponentModel;
using System.Linq;
using CentroCusto = Gestor.Modelos.CentroCusto;


namespace Gestor.Views.Financeiro
{
    public class frmCentroCusto : JanelaDados
    {
        /// <summary>
        /// Hides the base class field of the same name, so base code that reads its own field never
        /// sees this value. It is set only by Incluir and read by GerarNovoCodigo and Salvar.
        /// </summary>
        private new CentroCusto _registroCopia;

        public frmCentroCusto()
        {
            InitializeComponent();
        }

        public override void Incluir()
        {
            using (frmCentroCustoPai frmSelecaoRaizCentroCusto = new frmCentroCustoPai())
            {
                // Only an OK result stores the chosen parent and starts inclusion; any other
                // result closes the whole form.
                if (frmSelecaoRaizCentroCusto.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    _registroCopia = frmSelecaoRaizCentroCusto.CentroCustoPai;

                    base.Incluir();
                    return;
                }

                Close();
            }
        }

        private string GerarNovoCodigo()
        {
            // No chosen root, or the ContasPagarReceber root: the code is one past the numeric
            // maximum among that root's children.
            if (_registroCopia == null || _registroCopia.Codigo == (int)CodigoRaizPorExcelencia.ContasPagarReceber)
            {
                // The query always filters on the ContasPagarReceber code, even when no root was
                // chosen, and it reads through ConexaoVelreNor instead of Conexao.
                string sql = string.Format(@"Select MAX(CENTROCUSTO)
                        from tblcentrocusto inner join
                        tblcentrocusto pai on tblcentrocusto.pkparente = pai.pkcentro_custo
                        where pai.centro_custo = '{0}';",
                        (int)CodigoRaizPorExcelencia.ContasPagarReceber);

                // With no children, MAX yields null, so the code becomes "0".
                int? maximo = ConexaoVelreNor.Query<int?>(sql).FirstOrDefault();
                return (maximo.HasValue ? maximo.Value + 1 : 0).ToString();
            }
            else
            {
                int indice = 0;

                foreach (CentroCusto filho in Conexao.GetConexao().GetAll<CentroCusto>("pkparente = @pkparente", new { pkparente = _registroCopia.Codigo }))
                {
                    int valor;
                    // Children with a null display code or a non-numeric last segment are skipped.
                    // For example, "3.04.04" splits to "04", which parses to 4.
                    if (filho.CodigoExibicao != null && int.TryParse(filho.CodigoExibicao.Split('.').LastOrDefault(), out valor) && valor > indice)
                        indice = valor;
                }
                indice++;

                // Appends a two-digit segment to the chosen root's display code: one past the
                // highest last segment among the root's children. Root "3.04" whose last child is
                // "3.04.04" gives "3.04.05"; a root with no children gives "3.04.01".
                return string.Format("{0}.{1:D2}", _registroCopia.CodigoExibicao, indice);
            }
        }

        public override void Salvar()
        {
            CentroCusto registro = RegistroAtual<CentroCusto>();

            // A code is generated only when the user left it blank, so a typed code is kept.
            if (string.IsNullOrEmpty(registro.CodigoExibicao))
                registro.CodigoExibicao = GerarNovoCodigo();

            if (registro.Codigo == 0 && _registroCopia != null)
            {
                // Only a root whose Codigo is above ContasPagarReceber becomes the parent.
                // Choosing that root itself, or a lower one, leaves CentroCustoPai unset.
                if (_registroCopia.Codigo > (int)CodigoRaizPorExcelencia.ContasPagarReceber)
                    registro.CentroCustoPai = _registroCopia;
            }

            base.Salvar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code 

        /// <summary>
        /// Binds the description and the two disabled editors to Descricao, Inativo and
        /// MarcarRetiradaDeProLabore on bsDados, updating on every property change. The description
        /// is forced to upper case.
        /// </summary>
        private void InitializeComponent()
        {

            this.dataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.txtInativo = new DevExpress.XtraEditors.TextEdit();
            this.txtRetiradaProLabore = new DevExpress.XtraEditors.TextEdit();
            this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciRetiradaProLabore = new DevExpress.XtraLayout.LayoutControlItem();
            this.espacoVazio = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciInativo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDescricao = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.uiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).BeginInit();
            this.dataLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetiradaProLabore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRetiradaProLabore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.espacoVazio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInativo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDescricao)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(CentroCusto);
            // 
            // dataLayoutControl
            // 
            this.dataLayoutControl.Controls.Add(this.txtDescricao);
            this.dataLayoutControl.Controls.Add(this.txtInativo);
            this.dataLayoutControl.Controls.Add(this.txtRetiradaProLabore);
            this.dataLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl.Name = "dataLayoutControl";
            this.dataLayoutControl.Root = this.layoutRoot;
            this.dataLayoutControl.Size = new System.Drawing.Size(330, 215);
            this.dataLayoutControl.TabIndex = 3;
            this.dataLayoutControl.Text = "dataLayoutControl1";
            // 
            // txtDescricao
            // 
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.Location = new System.Drawing.Point(85, 69);
            this.txtDescricao.MenuManager = this.barra;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Size = new System.Drawing.Size(233, 20);
            this.txtDescricao.StyleController = this.dataLayoutControl;
            this.txtDescricao.TabIndex = 5;
            // 
            // txtInativo
            // 
            this.txtInativo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "Inativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInativo.Enabled = false;
            this.txtInativo.Location = new System.Drawing.Point(142, 93);
            this.txtInativo.MenuManager = this.barra;
            this.txtInativo.Name = "txtInativo";
            this.txtInativo.Properties.AutoHeight = false;
            this.txtInativo.Size = new System.Drawing.Size(176, 19);
            this.txtInativo.StyleController = this.dataLayoutControl;
            this.txtInativo.TabIndex = 6;
            // 
            // txtRetiradaProLabore
            // 
            this.txtRetiradaProLabore.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsDados, "MarcarRetiradaDeProLabore", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRetiradaProLabore.Enabled = false;
            this.txtRetiradaProLabore.Location = new System.Drawing.Point(142, 69);
            this.txtRetiradaProLabore.MenuManager = this.barra;
            this.txtRetiradaProLabore.Name = "txtRetiradaProLabore";
            this.txtRetiradaProLabore.Properties.AutoHeight = false;
            this.txtRetiradaProLabore.Size = new System.Drawing.Size(176, 19);
            this.txtRetiradaProLabore.StyleController = this.dataLayoutControl;
            this.txtRetiradaProLabore.TabIndex = 7;
            // 
            // layoutRoot
            // 
            this.layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRoot.GroupBordersVisible = false;
            this.layoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciRetiradaProLabore,
            this.espacoVazio,
            this.lciInativo,
            this.lciDescricao});
            this.layoutRoot.Name = "Root";
            this.layoutRoot.Size = new System.Drawing.Size(330, 215);
            this.layoutRoot.TextVisible = false;
            // 
            // lciRetiradaProLabore
            // 
            this.lciRetiradaProLabore.Control = this.txtRetiradaProLabore;
            this.lciRetiradaProLabore.Location = new System.Drawing.Point(57, 0);
            this.lciRetiradaProLabore.Name = "CarregarEstoque";
            this.lciRetiradaProLabore.Size = new System.Drawing.Size(180, 23);
            this.lciRetiradaProLabore.Text = "CarregarEstoque";
            this.lciRetiradaProLabore.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciRetiradaProLabore.TextSize = new System.Drawing.Size(75, 20);
            // 
            // espacoVazio
            // 
            this.espacoVazio.AllowHotTrack = false;
            this.espacoVazio.Location = new System.Drawing.Point(237, 0);
            this.espacoVazio.Name = "CarregarEstoque";
            this.espacoVazio.Size = new System.Drawing.Size(93, 23);
            this.espacoVazio.TextSize = new System.Drawing.Size(75, 20);
            // 
            // lciInativo
            // 
            this.lciInativo.Control = this.txtInativo;
            this.lciInativo.Location = new System.Drawing.Point(57, 24);
            this.lciInativo.Name = "MovimentoCaixa";
            this.lciInativo.Size = new System.Drawing.Size(273, 23);
            this.lciInativo.Text = "MovimentoCaixa";
            this.lciInativo.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciInativo.TextSize = new System.Drawing.Size(75, 20);
            // 
            // lciDescricao
            // 
            this.lciDescricao.Control = this.txtDescricao;
            this.lciDescricao.Location = new System.Drawing.Point(0, 0);
            this.lciDescricao.Name = "Nome";
            this.lciDescricao.Size = new System.Drawing.Size(310, 24);
            this.lciDescricao.Text = "Nome";
            this.lciDescricao.TextLocation = DevExpress.Utils.Locations.Left;
            this.lciDescricao.TextSize = new System.Drawing.Size(75, 20);
            // 
            // JanelaCadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(330, 215);
            this.Controls.Add(this.dataLayoutControl);
            this.Name = "JanelaCadastro";
            this.Text = "Área de Contribuição";
            this.Controls.SetChildIndex(this.txtCodigo, 0);
            this.Controls.SetChildIndex(this.lblCodigo, 0);
            this.Controls.SetChildIndex(this.dataLayoutControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).EndInit();
            this.dataLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetiradaProLabore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRetiradaProLabore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.espacoVazio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInativo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDescricao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
        private LayoutControlGroup layoutRoot;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private DevExpress.XtraEditors.TextEdit txtInativo;
        private DevExpress.XtraEditors.TextEdit txtRetiradaProLabore;
        private LayoutControlItem lciRetiradaProLabore;
        private DevExpress.XtraLayout.EmptySpaceItem espacoVazio;
        private LayoutControlItem lciInativo;
        private LayoutControlItem lciDescricao;
    }
}
