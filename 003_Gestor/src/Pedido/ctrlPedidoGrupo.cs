/*
 * Shows every stored product group as a tile in a grid and passes the user's choices on to
 * listeners. The constructor builds the controls first, then loads the groups from a session query
 * and binds them to the grid. Clicking a tile sends that row's GrupoProduto to the inherited
 * RaiseSelecionarRegistro. The confirm button raises OnConfirmarPedido. The button is shown only
 * while frmPainelPedido.ListaItens holds items, and this is checked both at construction and on
 * Load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Gestor.Modelos;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraEditors;
using Gestor.Modelos.Estoque;
using DevExpress.XtraGrid.Views.Card;
using Singletons;

namespace Gestor.Pedido
{
    public class ctrlPedidoGrupo : ctrlPainelPadrao
    {
        #region Variáveis Locais

        // Dados
        IList<GrupoProduto> listaGruposProduto;

        // Exibição
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Grid that holds the bound group list; tv_Grupo is its only view and draws each row as a
        /// tile.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gr_Grupo;
        private TileView tv_Grupo;
        /// <summary>
        /// Column through which each tile reads the group's field; the tile template element is
        /// bound to it.
        /// </summary>
        DevExpress.XtraGrid.Columns.TileViewColumn gc_NomeGrupo;
        private PictureBox pic_Fundo;
        /// <summary>
        /// Internal, so code elsewhere in the assembly can reach the confirm button directly.
        /// </summary>
        internal SimpleButton BtnConfirmar;
        private Panel pnlBotoes;

        #endregion

        public ctrlPedidoGrupo()
        {
            // Must run first: gr_Grupo, pic_Fundo and BtnConfirmar are null until Componentes
            // creates them, so the binding and the helper calls below would throw a
            // NullReferenceException.
            Componentes();

            // The criteria query has no restrictions, so the list holds every stored GrupoProduto
            // and not a filtered subset.
            listaGruposProduto = InternalHolder010.OpenSession().CreateCriteria<GrupoProduto>().List<GrupoProduto>();

            // The list is bound as-is; each element becomes one tile, and an empty list yields an
            // empty grid.
            gr_Grupo.DataSource = listaGruposProduto;

            // Needs both gr_Grupo and pic_Fundo already created, which is why it comes after
            // Componentes.
            TransicaoDrag_Drop(gr_Grupo);

            // btnSecundario comes from ctrlPainelPadrao; a configured integer flag of zero hides
            // it and any other value shows it.
            btnSecundario.Visible = IntConstants.GetIndex(269500) != 0;

            // Sets the button's initial state before the control is shown; the Load handler
            // repeats the check.
            VisibilidadeConfirmacao();
        }

        #region Métodos

        /// <summary>
        /// Passes the same control to a sequence of helpers, and one of them also receives
        /// pic_Fundo. The calls run in this fixed order.
        /// </summary>
        private void TransicaoDrag_Drop(Control controle)
        {
            InstanceHolder0277.Invoke(controle, Sentinel054.Get());
            Holder53.Invoke(controle, pic_Fundo);
            InstanceHolder0277.Invoke(controle, SingletonHolder13816.Get());
            SingletonHolder00216.Invoke(controle);
        }

        /// <summary>
        /// Every size, position, enum and flag comes from IntConstants or StringTable lookups.
        /// Booleans are read as "nonzero means true".
        /// </summary>
        private void Componentes()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            TileViewItemElement tileViewItemElement1 = new TileViewItemElement();
            this.gc_NomeGrupo = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.gr_Grupo = new DevExpress.XtraGrid.GridControl();
            this.tv_Grupo = new TileView();
            this.pic_Fundo = new PictureBox();
            this.BtnConfirmar = new SimpleButton();
            this.pnlBotoes = new Panel();
            // Layout is suspended here and for pnlBotoes and the control itself, and the grid,
            // view and picture box enter BeginInit. Every property is applied before the matching
            // ResumeLayout/EndInit calls at the end of this method.
            this.pnlRodape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gr_Grupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tv_Grupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Fundo)).BeginInit();
            this.pnlBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRodape
            // 
            this.pnlRodape.Controls.Add(this.pnlBotoes);
            this.pnlRodape.Location = new System.Drawing.Point(IntConstants.GetIndex(269252), IntConstants.GetIndex(269256));
            this.pnlRodape.Size = new System.Drawing.Size(IntConstants.GetIndex(269260), IntConstants.GetIndex(269264));
            // Sets the stacking order of pnlBotoes among pnlRodape's children.
            this.pnlRodape.Controls.SetChildIndex(this.pnlBotoes, IntConstants.GetIndex(269268));
            // 
            // gc_NomeGrupo
            // 
            this.gc_NomeGrupo.Caption = StringTable.GetString(6389);
            // FieldName has to match a readable member of GrupoProduto, or the tiles show no
            // value.
            this.gc_NomeGrupo.FieldName = StringTable.GetString(13399);
            this.gc_NomeGrupo.Name = StringTable.GetString(13418);
            this.gc_NomeGrupo.Visible = IntConstants.GetIndex(269272) != 0;
            this.gc_NomeGrupo.VisibleIndex = IntConstants.GetIndex(269276);
            // 
            // gr_Grupo
            // 
            this.gr_Grupo.BackgroundImage = SlotHolder059.Get();
            this.gr_Grupo.BackgroundImageLayout = (ImageLayout)IntConstants.GetIndex(269280);
            this.gr_Grupo.Dock = (DockStyle)IntConstants.GetIndex(269284);
            gridLevelNode1.RelationName = StringTable.GetString(334028);
            // The new array starts with every slot null; the node is placed into the collection by
            // index on the next line.
            this.gr_Grupo.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[IntConstants.GetIndex(269288)]);
            this.gr_Grupo.LevelTree.Nodes[IntConstants.GetIndex(269292)] = gridLevelNode1;
            this.gr_Grupo.Location = new System.Drawing.Point(IntConstants.GetIndex(269296), IntConstants.GetIndex(269300));
            // MainView here, the ViewCollection entry below and tv_Grupo.GridControl together link
            // grid and view in both directions.
            this.gr_Grupo.MainView = this.tv_Grupo;
            this.gr_Grupo.Name = StringTable.GetString(501537);
            this.gr_Grupo.Size = new System.Drawing.Size(IntConstants.GetIndex(269304), IntConstants.GetIndex(269308));
            this.gr_Grupo.TabIndex = IntConstants.GetIndex(269312);
            // Same pattern as the level tree: the array is sized by a constant and then one slot
            // is filled by index before AddRange.
            DevExpress.XtraGrid.Views.Base.BaseView[] views = new DevExpress.XtraGrid.Views.Base.BaseView[IntConstants.GetIndex(269316)];
            views[IntConstants.GetIndex(269320)] = this.tv_Grupo;
            this.gr_Grupo.ViewCollection.AddRange(views);
            // 
            // tv_Grupo
            // 
            DevExpress.XtraGrid.Columns.GridColumn[] colunas = new DevExpress.XtraGrid.Columns.GridColumn[IntConstants.GetIndex(269324)];
            colunas[IntConstants.GetIndex(269328)] = this.gc_NomeGrupo;
            this.tv_Grupo.Columns.AddRange(colunas);
            this.tv_Grupo.GridControl = this.gr_Grupo;
            this.tv_Grupo.Name = StringTable.GetString(501558);
            InstanceHolder1482.Invoke(this.tv_Grupo.OptionsTiles, IntConstants.GetIndex(269332) != 0);
            InstanceHolder1286.Invoke(this.tv_Grupo.OptionsTiles, IntConstants.GetIndex(269336));
            tileViewItemElement1.Appearance.Normal.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(269340), (System.Drawing.FontStyle)IntConstants.GetIndex(269344), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(269348), (byte)IntConstants.GetIndex(269352));
            tileViewItemElement1.Appearance.Normal.Options.UseFont = IntConstants.GetIndex(269356) != 0;
            // Binding the template element to gc_NomeGrupo makes each tile display that column's
            // value for its row.
            tileViewItemElement1.Column = this.gc_NomeGrupo;
            InstanceHolder58.Invoke(tileViewItemElement1, System.Drawing.Color.Empty);
            tileViewItemElement1.Text = StringTable.GetString(13418);
            tileViewItemElement1.TextAlignment = (TileItemContentAlignment)IntConstants.GetIndex(269360);
            this.tv_Grupo.TileTemplate.Add(tileViewItemElement1);
            // Tile clicks go to gr_Grupo_CardClick, which turns the clicked row into a selection.
            this.tv_Grupo.ItemClick += new TileViewItemClickEventHandler(this.gr_Grupo_CardClick);
            // 
            // pic_Fundo
            // 
            this.pic_Fundo.Dock = (DockStyle)IntConstants.GetIndex(269364);
            // Uses the same image source as the grid background, so the picture box shows the same
            // image behind the grid.
            this.pic_Fundo.Image = SlotHolder059.Get();
            this.pic_Fundo.Location = new System.Drawing.Point(IntConstants.GetIndex(269368), IntConstants.GetIndex(269372));
            this.pic_Fundo.Name = StringTable.GetString(501571);
            this.pic_Fundo.Size = new System.Drawing.Size(IntConstants.GetIndex(269376), IntConstants.GetIndex(269380));
            this.pic_Fundo.TabIndex = IntConstants.GetIndex(269384);
            this.pic_Fundo.TabStop = IntConstants.GetIndex(269388) != 0;
            // 
            // BtnConfirmar
            // 
            this.BtnConfirmar.Appearance.Font = new System.Drawing.Font(StringTable.GetString(3596), IntConstants.GetFloat(269392), (System.Drawing.FontStyle)IntConstants.GetIndex(269396), (System.Drawing.GraphicsUnit)IntConstants.GetIndex(269400), (byte)IntConstants.GetIndex(269404));
            this.BtnConfirmar.Appearance.Options.UseFont = IntConstants.GetIndex(269408) != 0;
            this.BtnConfirmar.Image = StaticHolder1063.Get();
            this.BtnConfirmar.Location = new System.Drawing.Point(IntConstants.GetIndex(269412), IntConstants.GetIndex(269416));
            this.BtnConfirmar.Name = StringTable.GetString(6408);
            this.BtnConfirmar.Size = new System.Drawing.Size(IntConstants.GetIndex(269420), IntConstants.GetIndex(269424));
            this.BtnConfirmar.TabIndex = IntConstants.GetIndex(269428);
            this.BtnConfirmar.Text = StringTable.GetString(500910);
            this.BtnConfirmar.Click += new EventHandler(this.btnConfirmar_Click);
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.Controls.Add(this.BtnConfirmar);
            this.pnlBotoes.Dock = (DockStyle)IntConstants.GetIndex(269432);
            this.pnlBotoes.Location = new System.Drawing.Point(IntConstants.GetIndex(269436), IntConstants.GetIndex(269440));
            this.pnlBotoes.Name = StringTable.GetString(501588);
            this.pnlBotoes.Size = new System.Drawing.Size(IntConstants.GetIndex(269444), IntConstants.GetIndex(269448));
            this.pnlBotoes.TabIndex = IntConstants.GetIndex(269452);
            // 
            // ctrlPedidoGrupo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(IntConstants.GetFloat(269456), IntConstants.GetFloat(269460));
            this.AutoScaleMode = (AutoScaleMode)IntConstants.GetIndex(269464);
            this.Controls.Add(this.gr_Grupo);
            // Adding order alone does not fix the stacking; the SetChildIndex calls below set the
            // final z-order of footer, picture and grid.
            this.Controls.Add(this.pic_Fundo);
            this.Name = StringTable.GetString(501611);
            this.Size = new System.Drawing.Size(IntConstants.GetIndex(269468), IntConstants.GetIndex(269472));
            // Load re-evaluates the confirm button once the control is actually displayed.
            this.Load += new EventHandler(this.ctrlPedidoGrupo_Load);
            this.Controls.SetChildIndex(this.pnlRodape, IntConstants.GetIndex(269476));
            this.Controls.SetChildIndex(this.pic_Fundo, IntConstants.GetIndex(269480));
            this.Controls.SetChildIndex(this.gr_Grupo, IntConstants.GetIndex(269484));
            this.pnlRodape.ResumeLayout(IntConstants.GetIndex(269488) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.gr_Grupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tv_Grupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Fundo)).EndInit();
            this.pnlBotoes.ResumeLayout(IntConstants.GetIndex(269492) != 0);
            this.ResumeLayout(IntConstants.GetIndex(269496) != 0);
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Subscribers receive this control as sender and EventArgs.Empty; no order data travels
        /// with the event.
        /// </summary>
        public event ConfirmarPedidoHandler OnConfirmarPedido;

        /// <summary>
        /// Internal, so other code in the assembly can trigger confirmation without a click on
        /// BtnConfirmar.
        /// </summary>
        internal void RaiseConfirmarPedido()
        {
            // Se não é nulo, dispara o evento.
            if (OnConfirmarPedido != null)
                OnConfirmarPedido(this, EventArgs.Empty);
        }

        public delegate void ConfirmarPedidoHandler(object sender, EventArgs e);

        #region Card Grupo

        /// <summary>
        /// GetRow returns object, and the as cast yields null if the row is not a GrupoProduto.
        /// That null is passed on unchecked to RaiseSelecionarRegistro.
        /// </summary>
        private void gr_Grupo_CardClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            //Atribui o item clicado à EntidadeSelecionada
            GrupoProduto entidadeSelecionada = tv_Grupo.GetRow(e.Item.RowHandle) as GrupoProduto;

            RaiseSelecionarRegistro(entidadeSelecionada);
        }

        #endregion //Card Grupo

        #region btnConfirmar_Click
        /// <summary>
        /// Only forwards the click; this control keeps no order state of its own.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            RaiseConfirmarPedido();
        }
        #endregion

        #endregion

        #region Limpar
        /// <summary>
        /// Clears this control's reference to the group list, then forces a full garbage
        /// collection. It then sets visibility from a configured flag, where zero hides the
        /// control.
        /// </summary>
        public override void Fechar()
        {
            listaGruposProduto = null;

            GC.Collect();

            Visible = IntConstants.GetIndex(269244) != 0;
        }
        #endregion

        /// <summary>
        /// Items may be added to the shared list between construction and display, so the check is
        /// repeated here.
        /// </summary>
        private void ctrlPedidoGrupo_Load(object sender, EventArgs e)
        {
            VisibilidadeConfirmacao();
        }
        
        #region VisibilidadeConfirmacao
        private void VisibilidadeConfirmacao()
        {
            // ListaItens is read from frmPainelPedido itself, not from an instance. With 0 items
            // the button is hidden and with 3 it is shown. Nothing in this class refreshes it
            // after Load.
            BtnConfirmar.Visible = (frmPainelPedido.ListaItens.Count > 0);
        }
        #endregion

        /// <summary>
        /// Disposes the components container only when disposing is true, meaning the call came
        /// from Dispose and not from the finalizer. The base dispose always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
