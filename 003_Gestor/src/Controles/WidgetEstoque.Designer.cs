using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Modelos;
using NHibernate.Criterion;
using Singletons;

namespace Gestor.Controles
{
    public class WidgetEstoque : UserControl, IGestorWidget
    {
        private System.ComponentModel.IContainer components = null;

        private GroupControl gcEstoque;

        private GridControl gridControl1;

        private GridView gridView1;

        private GridColumn colDescricao;

        private GridColumn colEstoqueDisponivel;

        private GridColumn colLimiteMinimo;

        public WidgetEstoque()
        {
            InitializeComponent();
        }

        public void Atualizar()
        {
            NHibernate.ICriteria criteria = null;
            try
            {
                criteria = InternalHolder010.OpenSession().CreateCriteria<Produto>()
                    .Add(Restrictions.Gt(StringTable.GetString(324159), decimal.Zero))
                    .Add(Restrictions.GeProperty(StringTable.GetString(31266), StringTable.GetString(324159)));
                if (!Convert.ToBoolean(Tag))
                {
                    criteria = criteria.SetMaxResults(IntConstants.GetIndex(316740));
                }
                gridControl1.DataSource = criteria.List<Produto>();
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, criteria);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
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
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, disposing);
                throw;
            }
        }

        private void InitializeComponent()
        {
            try
            {
                gcEstoque = new GroupControl();
                gridControl1 = new GridControl();
                gridView1 = new GridView();
                colDescricao = new GridColumn();
                colEstoqueDisponivel = new GridColumn();
                colLimiteMinimo = new GridColumn();
                ((ISupportInitialize)gcEstoque).BeginInit();
                gcEstoque.SuspendLayout();
                ((ISupportInitialize)gridControl1).BeginInit();
                ((ISupportInitialize)gridView1).BeginInit();
                SuspendLayout();
                gcEstoque.Controls.Add(gridControl1);
                gcEstoque.Dock = (DockStyle)IntConstants.GetIndex(316744);
                gcEstoque.Location = new Point(IntConstants.GetIndex(316748), IntConstants.GetIndex(316752));
                gcEstoque.Name = StringTable.GetString(187108);
                gcEstoque.Size = new Size(IntConstants.GetIndex(316756), IntConstants.GetIndex(316760));
                gcEstoque.TabIndex = IntConstants.GetIndex(316764);
                gcEstoque.Text = StringTable.GetString(187127);
                gridControl1.Dock = (DockStyle)IntConstants.GetIndex(316768);
                gridControl1.Location = new Point(IntConstants.GetIndex(316772), IntConstants.GetIndex(316776));
                gridControl1.MainView = gridView1;
                gridControl1.Name = StringTable.GetString(187206);
                gridControl1.Size = new Size(IntConstants.GetIndex(316780), IntConstants.GetIndex(316784));
                gridControl1.TabIndex = IntConstants.GetIndex(316788);
                gridControl1.ViewCollection.AddRange(new BaseView[] { gridView1 });
                gridView1.Columns.AddRange(new GridColumn[] { colDescricao, colEstoqueDisponivel, colLimiteMinimo });
                gridView1.GridControl = gridControl1;
                gridView1.Name = StringTable.GetString(13574);
                gridView1.OptionsBehavior.Editable = IntConstants.GetIndex(316816) != 0;
                gridView1.OptionsBehavior.ReadOnly = IntConstants.GetIndex(316820) != 0;
                gridView1.OptionsView.ShowGroupPanel = IntConstants.GetIndex(316824) != 0;
                colDescricao.Caption = StringTable.GetString(11377);
                colDescricao.FieldName = StringTable.GetString(11224);
                colDescricao.Name = StringTable.GetString(42318);
                colDescricao.Visible = IntConstants.GetIndex(316828) != 0;
                colDescricao.VisibleIndex = IntConstants.GetIndex(316832);
                colDescricao.Width = IntConstants.GetIndex(316836);
                colEstoqueDisponivel.Caption = StringTable.GetString(12023);
                colEstoqueDisponivel.FieldName = StringTable.GetString(13399);
                colEstoqueDisponivel.Name = StringTable.GetString(12518);
                colEstoqueDisponivel.Visible = IntConstants.GetIndex(316840) != 0;
                colEstoqueDisponivel.VisibleIndex = IntConstants.GetIndex(316844);
                colEstoqueDisponivel.Width = IntConstants.GetIndex(316848);
                colLimiteMinimo.Caption = StringTable.GetString(187241);
                colLimiteMinimo.FieldName = StringTable.GetString(31266);
                colLimiteMinimo.Name = StringTable.GetString(187250);
                colLimiteMinimo.Visible = IntConstants.GetIndex(316852) != 0;
                colLimiteMinimo.VisibleIndex = IntConstants.GetIndex(316856);
                colLimiteMinimo.Width = IntConstants.GetIndex(316860);
                AutoScaleDimensions = new SizeF(IntConstants.GetFloat(316864), IntConstants.GetFloat(316868));
                AutoScaleMode = (AutoScaleMode)IntConstants.GetIndex(316872);
                BackColor = Color.Transparent;
                Controls.Add(gcEstoque);
                Name = StringTable.GetString(743459);
                Size = new Size(IntConstants.GetIndex(316876), IntConstants.GetIndex(316880));
                ((ISupportInitialize)gcEstoque).EndInit();
                gcEstoque.ResumeLayout(IntConstants.GetIndex(316884) != 0);
                ((ISupportInitialize)gridControl1).EndInit();
                ((ISupportInitialize)gridView1).EndInit();
                ResumeLayout(IntConstants.GetIndex(316888) != 0);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }
    }
}
