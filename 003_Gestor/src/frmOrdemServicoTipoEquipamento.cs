/*
 * Edit window for an OrdemServicoTipoEquipamento record held in the inherited bsDados source. A
 * text box and a code label bind to its fields, and a grid shows a child list of it. Each grid row
 * picks its value through a search lookup fed by bsDadosFilho. That source starts with only the
 * DescricaoAdicional type as its schema and receives the actual list when the Load event runs
 * CarregarDescricaoAdicional.
 */
using Gestor.Padrao;
using System;
using System.Windows.Forms;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using Singletons;

namespace Gestor
{
    public class frmOrdemServicoTipoEquipamento : JanelaPadrao
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit txtDescricao;
        private System.Windows.Forms.Label lblDescricao;
        private DevExpress.XtraGrid.GridControl gridControlFilho;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFilho;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoAdicional;
        private System.Windows.Forms.BindingSource bsDadosFilho;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemDescricaoAdicional;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDescricaoAdicional;
        private DevExpress.XtraEditors.LabelControl lblCodigo;
        private DevExpress.XtraEditors.LabelControl lblCodigoTitulo;

        /// <summary>
        /// Construtor da janela.
        /// </summary>
        public frmOrdemServicoTipoEquipamento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Carrega as <see cref="Gestor.Modelos.Estoque.DescricaoAdicional"/> ao carregar janela.
        /// </summary>
        private void CarregarDescricaoAdicional(object sender, EventArgs e)
        {
            // Queries every DescricaoAdicional through the inherited Sessao with no filter, so the
            // lookup offers all of them. This runs on Load, after InitializeComponent has made
            // bsDadosFilho the lookup's data source.
            bsDadosFilho.DataSource = this.Sessao.QueryOver<DescricaoAdicional>().List<DescricaoAdicional>();
            gridViewFilho.SelecionarPrimeiroRegistro();
        }

        /// <summary>
        /// Override do método Dispose.
        /// Na disparo, realiza a liberação dos componentes.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.gridControlFilho = new DevExpress.XtraGrid.GridControl();
            this.gridViewFilho = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescricaoAdicional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDescricaoAdicional = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.bsDadosFilho = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewDescricaoAdicional = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.lblCodigoTitulo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFilho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFilho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDescricaoAdicional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDadosFilho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDescricaoAdicional)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDados
            // 
            this.bsDados.DataSource = typeof(Gestor.Modelos.OrdemServicoTipoEquipamento);
            // 
            // txtDescricao
            // 
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(13399), IntConstants.GetIndex(153888) != 0));
            this.txtDescricao.EnterMoveNextControl = IntConstants.GetIndex(153892) != 0;
            this.txtDescricao.Location = new System.Drawing.Point(IntConstants.GetIndex(153896), IntConstants.GetIndex(153900));
            this.txtDescricao.Name = StringTable.GetString(6262);
            this.txtDescricao.Properties.CharacterCasing = (System.Windows.Forms.CharacterCasing)IntConstants.GetIndex(153904);
            this.txtDescricao.Size = new System.Drawing.Size(IntConstants.GetIndex(153908), IntConstants.GetIndex(153912));
            this.txtDescricao.TabIndex = IntConstants.GetIndex(153916);
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = IntConstants.GetIndex(153920) != 0;
            this.lblDescricao.Location = new System.Drawing.Point(IntConstants.GetIndex(153924), IntConstants.GetIndex(153928));
            this.lblDescricao.Name = StringTable.GetString(9974);
            this.lblDescricao.Size = new System.Drawing.Size(IntConstants.GetIndex(153932), IntConstants.GetIndex(153936));
            this.lblDescricao.TabIndex = IntConstants.GetIndex(153940);
            this.lblDescricao.Text = StringTable.GetString(6389);
            // 
            // gridControlFilho
            // 
            this.gridControlFilho.DataMember = StringTable.GetString(139341);
            this.gridControlFilho.DataSource = this.bsDados;
            this.gridControlFilho.Location = new System.Drawing.Point(IntConstants.GetIndex(153944), IntConstants.GetIndex(153948));
            this.gridControlFilho.MainView = this.gridViewFilho;
            this.gridControlFilho.MenuManager = this.barra;
            this.gridControlFilho.Name = StringTable.GetString(182578);
            this.gridControlFilho.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDescricaoAdicional});
            this.gridControlFilho.Size = new System.Drawing.Size(IntConstants.GetIndex(153960), IntConstants.GetIndex(153964));
            this.gridControlFilho.TabIndex = IntConstants.GetIndex(153968);
            this.gridControlFilho.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFilho});
            // 
            // gridViewFilho
            // 
            this.gridViewFilho.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescricaoAdicional});
            this.gridViewFilho.GridControl = this.gridControlFilho;
            this.gridViewFilho.Name = StringTable.GetString(182597);
            this.gridViewFilho.OptionsBehavior.AllowAddRows = (DevExpress.Utils.DefaultBoolean)IntConstants.GetIndex(153988);
            this.gridViewFilho.OptionsBehavior.AutoPopulateColumns = IntConstants.GetIndex(153992) != 0;
            this.gridViewFilho.OptionsView.NewItemRowPosition = (DevExpress.XtraGrid.Views.Grid.NewItemRowPosition)IntConstants.GetIndex(153996);
            this.gridViewFilho.OptionsView.ShowGroupPanel = IntConstants.GetIndex(154000) != 0;
            // 
            // colDescricaoAdicional
            // 
            this.colDescricaoAdicional.Caption = StringTable.GetString(241666);
            this.colDescricaoAdicional.ColumnEdit = this.repositoryItemDescricaoAdicional;
            this.colDescricaoAdicional.FieldName = StringTable.GetString(13319);
            this.colDescricaoAdicional.Name = StringTable.GetString(13356);
            this.colDescricaoAdicional.Visible = IntConstants.GetIndex(154004) != 0;
            this.colDescricaoAdicional.VisibleIndex = IntConstants.GetIndex(154008);
            // 
            // repositoryItemDescricaoAdicional
            // 
            this.repositoryItemDescricaoAdicional.AutoHeight = IntConstants.GetIndex(154012) != 0;
            this.repositoryItemDescricaoAdicional.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)IntConstants.GetIndex(154024))});
            this.repositoryItemDescricaoAdicional.DataSource = this.bsDadosFilho;
            this.repositoryItemDescricaoAdicional.DisplayMember = StringTable.GetString(13399);
            this.repositoryItemDescricaoAdicional.Name = StringTable.GetString(241705);
            this.repositoryItemDescricaoAdicional.View = this.gridViewDescricaoAdicional;
            // 
            // bsDadosFilho
            // 
            this.bsDadosFilho.DataSource = typeof(Gestor.Modelos.Estoque.DescricaoAdicional);
            // 
            // gridViewDescricaoAdicional
            // 
            this.gridViewDescricaoAdicional.FocusRectStyle = (DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle)IntConstants.GetIndex(154028);
            this.gridViewDescricaoAdicional.Name = StringTable.GetString(48316);
            this.gridViewDescricaoAdicional.OptionsSelection.EnableAppearanceFocusedCell = IntConstants.GetIndex(154032) != 0;
            this.gridViewDescricaoAdicional.OptionsView.ShowGroupPanel = IntConstants.GetIndex(154036) != 0;
            // 
            // lblCodigo
            // 
            this.lblCodigo.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(154040), (System.Drawing.FontStyle)IntConstants.GetIndex(154044), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(154048), (byte)IntConstants.GetIndex(154052));
            this.lblCodigo.Appearance.ImageAlign = (System.Drawing.ContentAlignment)IntConstants.GetIndex(154056);
            this.lblCodigo.Appearance.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)IntConstants.GetIndex(154060);
            this.lblCodigo.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)IntConstants.GetIndex(154064);
            this.lblCodigo.DataBindings.Add(new System.Windows.Forms.Binding(StringTable.GetString(11322), this.bsDados, StringTable.GetString(11224), IntConstants.GetIndex(154068) != 0, (System.Windows.Forms.DataSourceUpdateMode)IntConstants.GetIndex(154072)));
            this.lblCodigo.Location = new System.Drawing.Point(IntConstants.GetIndex(154076), IntConstants.GetIndex(154080));
            this.lblCodigo.Name = StringTable.GetString(11331);
            this.lblCodigo.Size = new System.Drawing.Size(IntConstants.GetIndex(154084), IntConstants.GetIndex(154088));
            this.lblCodigo.TabIndex = IntConstants.GetIndex(154092);
            this.lblCodigo.Text = StringTable.GetString(7009);
            // 
            // lblCodigoTitulo
            // 
            this.lblCodigoTitulo.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetSingle(154096), (System.Drawing.FontStyle)IntConstants.GetIndex(154100), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(154104), (byte)IntConstants.GetIndex(154108));
            this.lblCodigoTitulo.Location = new System.Drawing.Point(IntConstants.GetIndex(154112), IntConstants.GetIndex(154116));
            this.lblCodigoTitulo.Name = StringTable.GetString(11350);
            this.lblCodigoTitulo.Size = new System.Drawing.Size(IntConstants.GetIndex(154120), IntConstants.GetIndex(154124));
            this.lblCodigoTitulo.TabIndex = IntConstants.GetIndex(154128);
            this.lblCodigoTitulo.Text = StringTable.GetString(11377);
            // 
            // frmOrdemServicoTipoEquipamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetSingle(154132), IntConstants.GetSingle(154136));
            this.ClientSize = new System.Drawing.Size(IntConstants.GetIndex(154140), IntConstants.GetIndex(154144));
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.lblCodigoTitulo);
            this.Controls.Add(this.gridControlFilho);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.lblDescricao);
            this.Name = StringTable.GetString(241768);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)IntConstants.GetIndex(154148);
            this.Text = StringTable.GetString(13593);
            this.Load += new System.EventHandler(this.CarregarDescricaoAdicional);
            this.Controls.SetChildIndex(this.lblDescricao, IntConstants.GetIndex(154152));
            this.Controls.SetChildIndex(this.txtDescricao, IntConstants.GetIndex(154156));
            this.Controls.SetChildIndex(this.gridControlFilho, IntConstants.GetIndex(154160));
            this.Controls.SetChildIndex(this.lblCodigoTitulo, IntConstants.GetIndex(154164));
            this.Controls.SetChildIndex(this.lblCodigo, IntConstants.GetIndex(154168));
            ((System.ComponentModel.ISupportInitialize)(this.bsDados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFilho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFilho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDescricaoAdicional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDadosFilho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDescricaoAdicional)).EndInit();
            this.ResumeLayout(IntConstants.GetIndex(154172) != 0);
            this.PerformLayout();
        }
    }
}
