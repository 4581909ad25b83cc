using DevExpress.Mvvm;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;

namespace Gestor.Views.Core
{
    partial class ListaPadraoOld
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarLargeButtonItem btAdd;
        private DevExpress.XtraBars.BarLargeButtonItem btAlter;
        private DevExpress.XtraBars.BarLargeButtonItem btRemove;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        public System.Windows.Forms.Panel pnlFiltro;
        public System.Windows.Forms.BindingSource bsDados;
        public DevExpress.XtraGrid.GridControl gridRegistros;
        public DevExpress.XtraGrid.Views.Grid.GridView gvRegistros;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            bsDados = new System.Windows.Forms.BindingSource(components);
            btAdd = new BarLargeButtonItem();
            btAlter = new BarLargeButtonItem();
            btRemove = new BarLargeButtonItem();
            bar2 = new Bar();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            pnlFiltro = new System.Windows.Forms.Panel();
            gridRegistros = new DevExpress.XtraGrid.GridControl();
            gvRegistros = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)bsDados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridRegistros).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvRegistros).BeginInit();
            SuspendLayout();
            // 
            // btAdd
            // 
            btAdd.Caption = "Adicionar";
            btAdd.Id = 0;
            btAdd.ImageOptions.Image = Properties.Resources.Adicionar;
            btAdd.Name = "btAdd";
            btAdd.ItemClick += btAdd_Click;
            // 
            // btAlter
            // 
            btAlter.Caption = "Alterar";
            btAlter.Id = 1;
            btAlter.ImageOptions.Image = Properties.Resources.Alterar;
            btAlter.Name = "btAlter";
            btAlter.ItemClick += btAlter_ItemClick;
            // 
            // btRemove
            // 
            btRemove.Caption = "Remover";
            btRemove.Id = 2;
            btRemove.ImageOptions.Image = Properties.Resources.Remover;
            btRemove.Name = "btRemove";
            btRemove.ItemClick += btRemove_ItemClick;
            // 
            // bar2
            // 
            bar2.BarName = "Custom 3";
            bar2.CanDockStyle = BarCanDockStyle.Standalone;
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = BarDockStyle.None;
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Custom 3";
            bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(btAdd), new LinkPersistInfo(btAlter), new LinkPersistInfo(btRemove) });
            // 
            // barManager1
            // 
            barManager1.Items.AddRange(new BarItem[] { btAdd, btAlter, btRemove });
            barManager1.Bars.Add(bar2);
            // 
            // pnlFiltro
            // 
            pnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            pnlFiltro.Location = new System.Drawing.Point(0, 0);
            pnlFiltro.Name = "pnlFiltro";
            pnlFiltro.Size = new System.Drawing.Size(836, 38);
            pnlFiltro.TabIndex = 6;
            pnlFiltro.Visible = false;
            // 
            // gridRegistros
            // 
            gridRegistros.DataSource = bsDados;
            gridRegistros.Dock = System.Windows.Forms.DockStyle.Fill;
            gridRegistros.Location = new System.Drawing.Point(0, 0);
            gridRegistros.MainView = gvRegistros;
            gridRegistros.Name = "gridRegistros";
            gridRegistros.Size = new System.Drawing.Size(836, 497);
            gridRegistros.TabIndex = 0;
            gridRegistros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvRegistros });
            gridRegistros.DoubleClick += gvRegistros_DoubleClick;
            // 
            // gvRegistros
            // 
            gvRegistros.GridControl = gridRegistros;
            gvRegistros.Name = "gvRegistros";
            gvRegistros.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            gvRegistros.OptionsView.ColumnAutoWidth = false;
            gvRegistros.OptionsView.ShowGroupPanel = false;
            // 
            // ListaPadraoOld
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(836, 497);
            Controls.Add(gridRegistros);
            Controls.Add(pnlFiltro);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "ListaPadraoOld";
            Text = "ListaPadraoOld";
            FormClosed += ListaPadraoOld_FormClosed;
            Load += ListaPadraoOld_Load;
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(pnlFiltro, 0);
            Controls.SetChildIndex(gridRegistros, 0);
            ((System.ComponentModel.ISupportInitialize)bsDados).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridRegistros).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvRegistros).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
