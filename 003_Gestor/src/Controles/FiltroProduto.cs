/*
 * Provides a product lookup control: a grid filter that searches active Produto records through
 * NHibernate and reports the chosen one through NotifyRecordSelected. The static factory builds
 * the control and sets its parent form. It then binds it to a text editor and switches on its
 * options from flags read in IntConstants. Typed text reaches CarregarRegistros, which builds the
 * query. Pressing Escape in the editor skips the grid and asks OperacaoCoordenadorDePersistencia
 * directly for one product by barcode and serial.
 */
using NHibernate.Criterion;
using NHibernate;
using Gestor.Interfaces;
using System.Windows.Forms;
using Gestor.Modelos;
using Singletons;

namespace Gestor.Controles
{
    public class FiltroProduto : GridFiltro
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl grdPrincipal;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colColuna3;
        private DevExpress.XtraGrid.Columns.GridColumn colColuna4;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colColuna6;
        private DevExpress.XtraGrid.Columns.GridColumn colColuna7;

        public FiltroProduto()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because the grid and its columns must exist before
            // they can be adjusted.
            LayoutUtils.AjustarColunasGrid(this, grdPrincipal);
        }

        #region Funções

        /// <summary>
        /// The parent form is set before the editor is bound. Both flags are read when this is
        /// called, so later changes to them do not reach an existing filter.
        /// </summary>
        public static FiltroProduto IniciarFiltroProduto(Form formulario, DevExpress.XtraEditors.TextEdit controle, Keys atalhoPesquisa = Keys.None)
        {
            var filtro = new FiltroProduto();
            filtro.AtalhoPesquisaCompleta = atalhoPesquisa;

            DefinirFormularioPai(filtro, formulario);
            filtro.VincularFiltro(controle);
            DefinirPesquisaAutomaticaEnquantoDigita(filtro, IntConstants.GetIndex(315012) != 0);
            HabilitarFiltro(filtro);
            DefinirPesquisaPorCodigoSerial(filtro, IntConstants.GetIndex(315016) != 0);

            return filtro;
        }

        #endregion Funções

        #region Métodos

        public override void VincularFiltro(DevExpress.XtraEditors.TextEdit txtSource)
        {
            base.VincularFiltro(txtSource);
            txtSource.KeyDown += (_, keyDownEvent) =>
            {
                // Escape on an empty editor does nothing. If the lookup returns null, no selection
                // is reported.
                if (keyDownEvent.KeyCode == Keys.Escape && !string.IsNullOrEmpty(txtSource.Text))
                {
                    Produto item = OperacaoCoordenadorDePersistencia.ObterEntidadePorCodigoBarrasESerial(txtSource.Text, IntConstants.GetIndex(322092) != 0, null);

                    if (item != null)
                    {
                        this.NotifyRecordSelected(item);
                    }
                }
            };
        }

        /// <summary>
        /// For "123", this matches CodigoSerial equal to 123 or Referencia containing "123", and
        /// Descricao is not searched. For "abc", "0" or "-5", it matches Referencia or Descricao
        /// containing the text.
        /// </summary>
        public override object CarregarRegistros(string textoFiltro)
        {
            Disjunction condição = null;
            NHibernate.ICriteria criterio = null;
            int iTextoFiltro = 0;

            condição = Restrictions.Disjunction();
            condição.Add(Restrictions.Like(Gestor.Constantes.Produtos.Referencia, textoFiltro, MatchMode.Anywhere));
            condição.Add(Restrictions.Like(Gestor.Constantes.Produtos.Descricao, textoFiltro, MatchMode.Anywhere));

            // Tentar converter o texto do filtro em inteiro
            int.TryParse(textoFiltro, out iTextoFiltro);

            // Whichever branch runs, only rows with Ativo true are returned.
            criterio = InternalHolder010.OpenSession().CreateCriteria<Gestor.Modelos.Produto>()
                .Add(Restrictions.Eq(Gestor.Constantes.Produtos.Ativo, true));

            if (iTextoFiltro > 0)
            {
                criterio.Add(
                    Restrictions.Or(
                        Restrictions.Eq(Gestor.Constantes.Produtos.CodigoSerial, iTextoFiltro),
                        Restrictions.Like(Gestor.Constantes.Produtos.Referencia, iTextoFiltro.ToString(), MatchMode.Anywhere)
                    )
                );
            }
            else
            {
                criterio.Add(condição);
            }

            // The query runs only here, on the session opened above.
            return criterio.List<Gestor.Modelos.Produto>();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer code never assigns components, so it may be null here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Métodos

        private void InitializeComponent()
        {
            this.grdPrincipal = new DevExpress.XtraGrid.GridControl();
            this.grvPrincipal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColuna3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColuna4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColuna6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColuna7 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPrincipal)).BeginInit();
            this.SuspendLayout();
            // 
            // grdPrincipal
            // 
            this.grdPrincipal.Dock = (System.Windows.Forms.DockStyle)IntConstants.GetIndex(315032);
            this.grdPrincipal.Location = new System.Drawing.Point(IntConstants.GetIndex(315036), IntConstants.GetIndex(315040));
            this.grdPrincipal.MainView = this.grvPrincipal;
            this.grdPrincipal.Name = StringTable.GetString(236073);
            this.grdPrincipal.Size = new System.Drawing.Size(IntConstants.GetIndex(315044), IntConstants.GetIndex(315048));
            this.grdPrincipal.TabIndex = IntConstants.GetIndex(315052);
            this.grdPrincipal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPrincipal});
            // 
            // grvPrincipal
            // 
            this.grvPrincipal.Appearance.HeaderPanel.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(315064), (System.Drawing.FontStyle)IntConstants.GetIndex(315068), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(315072), (byte)IntConstants.GetIndex(315076));
            this.grvPrincipal.Appearance.HeaderPanel.Options.UseFont = IntConstants.GetIndex(315080) != 0;
            this.grvPrincipal.Appearance.Row.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(315084), (System.Drawing.FontStyle)IntConstants.GetIndex(315088), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(315092), (byte)IntConstants.GetIndex(315096));
            this.grvPrincipal.Appearance.Row.Options.UseFont = IntConstants.GetIndex(315100) != 0;
            this.grvPrincipal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoSerial,
            this.colDescricao,
            this.colColuna3,
            this.colColuna4,
            this.colReferencia,
            this.colColuna6,
            this.colColuna7});
            this.grvPrincipal.GridControl = this.grdPrincipal;
            this.grvPrincipal.Name = StringTable.GetString(236112);
            this.grvPrincipal.OptionsBehavior.Editable = IntConstants.GetIndex(315136) != 0;
            this.grvPrincipal.OptionsBehavior.ReadOnly = IntConstants.GetIndex(315140) != 0;
            this.grvPrincipal.OptionsView.ShowGroupPanel = IntConstants.GetIndex(315144) != 0;
            // 
            // colCodigoSerial
            // 
            this.colCodigoSerial.Caption = StringTable.GetString(11377);
            this.colCodigoSerial.FieldName = Gestor.Constantes.Produtos.CodigoSerial;
            this.colCodigoSerial.Name = StringTable.GetString(236147);
            this.colCodigoSerial.OptionsColumn.AllowEdit = IntConstants.GetIndex(315148) != 0;
            this.colCodigoSerial.OptionsColumn.AllowFocus = IntConstants.GetIndex(315152) != 0;
            this.colCodigoSerial.Visible = IntConstants.GetIndex(315156) != 0;
            this.colCodigoSerial.VisibleIndex = IntConstants.GetIndex(315160);
            this.colCodigoSerial.Width = IntConstants.GetIndex(315164);
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = StringTable.GetString(6389);
            this.colDescricao.FieldName = Gestor.Constantes.Produtos.Descricao;
            this.colDescricao.Name = StringTable.GetString(236196);
            this.colDescricao.OptionsColumn.AllowEdit = IntConstants.GetIndex(315168) != 0;
            this.colDescricao.OptionsColumn.AllowFocus = IntConstants.GetIndex(315172) != 0;
            this.colDescricao.Visible = IntConstants.GetIndex(315176) != 0;
            this.colDescricao.VisibleIndex = IntConstants.GetIndex(315180);
            this.colDescricao.Width = IntConstants.GetIndex(315184);
            // 
            // colColuna3
            // 
            this.colColuna3.Caption = StringTable.GetString(31142);
            this.colColuna3.FieldName = StringTable.GetString(218136);
            this.colColuna3.Name = StringTable.GetString(218177);
            this.colColuna3.Width = IntConstants.GetIndex(315188);
            // 
            // colColuna4
            // 
            this.colColuna4.Caption = StringTable.GetString(12848);
            this.colColuna4.FieldName = StringTable.GetString(12733);
            this.colColuna4.Name = StringTable.GetString(12604);
            this.colColuna4.Visible = IntConstants.GetIndex(315192) != 0;
            this.colColuna4.VisibleIndex = IntConstants.GetIndex(315196);
            this.colColuna4.Width = IntConstants.GetIndex(315200);
            // 
            // colReferencia
            // 
            this.colReferencia.Caption = StringTable.GetString(235817);
            this.colReferencia.FieldName = Gestor.Constantes.Produtos.Referencia;
            this.colReferencia.Name = StringTable.GetString(42490);
            this.colReferencia.Visible = IntConstants.GetIndex(315204) != 0;
            this.colReferencia.VisibleIndex = IntConstants.GetIndex(315208);
            this.colReferencia.Width = IntConstants.GetIndex(315212);
            // 
            // colColuna6
            // 
            this.colColuna6.Caption = StringTable.GetString(235846);
            this.colColuna6.FieldName = StringTable.GetString(31010);
            this.colColuna6.Name = StringTable.GetString(42560);
            this.colColuna6.Width = IntConstants.GetIndex(315216);
            // 
            // colColuna7
            // 
            this.colColuna7.Caption = StringTable.GetString(31266);
            this.colColuna7.FieldName = StringTable.GetString(31266);
            this.colColuna7.Name = StringTable.GetString(218233);
            this.colColuna7.Visible = IntConstants.GetIndex(315220) != 0;
            this.colColuna7.VisibleIndex = IntConstants.GetIndex(315224);
            this.colColuna7.Width = IntConstants.GetIndex(315228);
            // 
            // FiltroProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetFloat(315232), IntConstants.GetFloat(315236));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)IntConstants.GetIndex(315240);
            this.Controls.Add(this.grdPrincipal);
            this.Name = StringTable.GetString(742871);
            this.Size = new System.Drawing.Size(IntConstants.GetIndex(315244), IntConstants.GetIndex(315248));
            ((System.ComponentModel.ISupportInitialize)(this.grdPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPrincipal)).EndInit();
            this.ResumeLayout(IntConstants.GetIndex(315252) != 0);
        }
    }
}
