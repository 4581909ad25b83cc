/*
 * Generates one stock adjustment movement that brings every product with a nonzero quantity to
 * zero, once the user confirms and passes a permission check. The click handler opens an
 * NHibernate session and loads every Produto whose QuantidadeAtual is not zero. It builds a single
 * MovimentacaoEstoque header, then adds one item per product with the negated quantity, plus one
 * grade item per ProdutoGrade for products that have grades. Items are saved as they are built and
 * the header is saved last, and the session is disposed in a finally block. A failure during
 * generation closes the wait form, disposes this form and shows an error box; any other error goes
 * to ExceptionLogger and is rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using NHibernate;
using NHibernate.Criterion;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Modelos;
using Singletons;

namespace Gestor
{
    /// <summary>
    /// Dialog whose cancel button disposes it and whose confirm button runs the zeroing movement.
    /// </summary>
    public class frmZerarEstoque : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components = null;
        private PictureBox pbxImagemTopo;
        private DevExpress.XtraEditors.GroupControl gbxPrincipal;
        private Label lblMensagemExportarNecessidadeCompra;
        private PictureBox picLogotipo;
        private DevExpress.XtraEditors.SimpleButton btnGerarMovimentacao;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;

        /// <summary>
        /// InitializeComponent wires both Click handlers, so it must run before the form is shown.
        /// </summary>
        public frmZerarEstoque()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Dispose closes the form; an error is logged with the form, sender and arguments, then
        /// rethrown.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                //Fechar a tela atual.
                Dispose();
            }
            catch (Exception ex)
            {
                ExceptionLogger.AbrirMsgBox(ex, this, sender, e);
                throw;
            }
        }

        private void btnGerarMovimentacao_Click(object sender, EventArgs e)
        {
            // These are declared outside the try so the outer catch can pass them to
            // ExceptionLogger, possibly still null or default.
            ISession session = null;
            IList<Produto> lstProdutoAVerificar = null;
            MovimentacaoEstoque objMovimentacaoEstoqueAux = null;
            DateTime adtMovimentacao = default(DateTime);

            try
            {
                // Answering No ends the handler without any message or change.
                var drAuxConfirmacao = MessageBox.Show("Deseja realmente gerar uma movimentação de zeramento e ajuste de todos os produtos ?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (drAuxConfirmacao == DialogResult.Yes)
                {
                    // If this check fails, the else branch shows a warning and nothing is written.
                    if (frmPrincipal.VerificarPermissaoTela(GlobalEnum.ftnMovEstJustificarDiferenca, TipoPermissaoEnum.Visualizacao, false))
                    {
                        // The wait form stays open until it is closed at the success path or in
                        // the catch below.
                        SplashScreenManager.ShowDefaultWaitForm(null, "Gerando movimentação...");

                        try
                        {
                            session = NHibernateHelper.OpenSession();
                            try
                            {
                                //busca a lista de produtos a serem ajustados
                                lstProdutoAVerificar = session.CreateCriteria<Produto>().Add(Restrictions.Not(Restrictions.Eq("QuantidadeAtual", decimal.Zero))).List<Produto>();
                                // An empty list throws, and the catch further down turns it into
                                // the error box, so no empty movement is saved.
                                if (lstProdutoAVerificar.Count == 0)
                                {
                                    throw new Exception("Não existe nenhum produto com estoque para gerar uma movimentação.");
                                }

                                objMovimentacaoEstoqueAux = new MovimentacaoEstoque();
                                objMovimentacaoEstoqueAux.TipoMovimentacao = TipoMovimentacaoEstoqueEnum.Ajuste;
                                objMovimentacaoEstoqueAux.Usuario = frmPrincipal.objUsuarioLogado;
                                // Only the date part is stored in Movimentacao, so the time of day
                                // is dropped.
                                adtMovimentacao = DateTime.Now;
                                objMovimentacaoEstoqueAux.Movimentacao = adtMovimentacao.Date;
                                objMovimentacaoEstoqueAux.Observacao = string.Format("Movimentação de todos os produtos para zerar e ajustar o estoque.");

                                foreach (Produto objProdutoAuxVerificar in lstProdutoAVerificar)
                                {
                                    //monta os itens da movimentação
                                    MovimentacaoEstoqueItem objMovimentacaoEstoqueItemAux = new MovimentacaoEstoqueItem();

                                    objMovimentacaoEstoqueItemAux.Produto = objProdutoAuxVerificar;
                                    // Negating the quantity makes the item cancel the stock. For
                                    // example, 5 becomes -5, and -3 becomes +3.
                                    objMovimentacaoEstoqueItemAux.ProdutoQuantidadeDevsolver = objProdutoAuxVerificar.QuantidadeAtual * decimal.MinusOne;
                                    // The item's back-reference and the Items.Add call below keep
                                    // both sides of the association set.
                                    objMovimentacaoEstoqueItemAux.MovimentacaoEstoque = objMovimentacaoEstoqueAux;

                                    objMovimentacaoEstoqueAux.Items.Add(objMovimentacaoEstoqueItemAux);

                                    // Each item is saved right after it is built, before the
                                    // header is saved.
                                    session.Save(objMovimentacaoEstoqueItemAux);

                                    //verifica se o produto possui grade
                                    if (objProdutoAuxVerificar.Grades.Count > decimal.Zero)
                                    {
                                        //caso ele possua itens de grade, devem ser movimentados
                                        foreach (ProdutoGrade objProdutoGradeAuxVerificar in objProdutoAuxVerificar.Grades)
                                        {
                                            //monta os itens da movimentação
                                            MovimentacaoEstoqueItemGrade objMovimentacaoEstoqueItemGradeAux = new MovimentacaoEstoqueItemGrade();

                                            objMovimentacaoEstoqueItemGradeAux.MovimentacaoEstoqueItem = objMovimentacaoEstoqueItemAux;
                                            // The grade item receives the Grade of the product's
                                            // grade entry, not the ProdutoGrade object itself.
                                            objMovimentacaoEstoqueItemGradeAux.ProdutoGrade = objProdutoGradeAuxVerificar.Grade;
                                            objMovimentacaoEstoqueItemGradeAux.MovimentacaoEstoque = objMovimentacaoEstoqueAux;
                                            // Each grade quantity is negated the same way, so a
                                            // grade holding 2 gets -2.
                                            objMovimentacaoEstoqueItemGradeAux.ProdutoGradeQuantidadeDevolver = objProdutoGradeAuxVerificar.QuantidadeAtual * decimal.MinusOne;

                                            session.Save(objMovimentacaoEstoqueItemGradeAux);
                                        }
                                    }
                                }

                                // The header is saved only after all items and grade items have
                                // been saved.
                                session.Save(objMovimentacaoEstoqueAux);

                                var blnRevistarMovimentacao = objMovimentacaoEstoqueAux.RevisarMovimentacao;

                                // The wait form is closed before the success box so that box is
                                // not left behind it.
                                SplashScreenManager.CloseDefaultWaitForm();

                                // The count covers products only; grade items are not added to it.
                                MessageBox.Show(string.Format("Movimentação gerada com sucesso para {0} produto(s).", lstProdutoAVerificar.Count), "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (Exception exGerarMovimentacao)
                            {
                                // The exception passes through the finally that disposes the
                                // session and reaches the catch below.
                                throw exGerarMovimentacao;
                            }
                            finally
                            {
                                // This runs on success and on failure alike.
                                session.Dispose();
                            }

                        }
                        catch (Exception ex)
                        {
                            // Closes the wait form and disposes this form before the error box,
                            // which shows the exception message.
                            SplashScreenManager.CloseForm(false);
                            this.Dispose();
                            var drAuxErro = MessageBox.Show(string.Format("Erro ao gerar a movimentação de todos os produtos para zerar o estoque.\n{0}\n\nChamar o suporte para gerar a movimentação manualmente?", ex.Message), "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        // Reached when the permission check fails; no data is touched.
                        var drAuxErro = MessageBox.Show("Não é possível gerar a movimentação sem o aceite do diálogo.", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                // Eight slots: form, sender, arguments, exception, session and the three working
                // values as they stood when the error occurred.
                object[] objParameters = new object[8];
                objParameters[0] = this;
                objParameters[1] = sender;
                objParameters[2] = e;
                objParameters[3] = ex;
                objParameters[4] = session;
                objParameters[5] = lstProdutoAVerificar;
                objParameters[6] = objMovimentacaoEstoqueAux;
                objParameters[7] = adtMovimentacao;

                ExceptionLogger.AbrirMsgBox(ex, objParameters);
                throw;
            }
        }

        /// <summary>
        /// Releases designer components only when disposing is true, then calls the base class; an
        /// error is logged with the disposing flag and rethrown.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                        components.Dispose();
                }

                base.Dispose(disposing);

            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, disposing);
                throw;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: a top image, a group box with a logo and a prompt, and both buttons
        /// with their Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbxImagemTopo = new System.Windows.Forms.PictureBox();
            this.gbxPrincipal = new DevExpress.XtraEditors.GroupControl();
            this.lblMensagemExportarNecessidadeCompra = new System.Windows.Forms.Label();
            this.picLogotipo = new System.Windows.Forms.PictureBox();
            this.btnGerarMovimentacao = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagemTopo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxPrincipal)).BeginInit();
            this.gbxPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogotipo)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxImagemTopo
            // 
            this.pbxImagemTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pbxImagemTopo.Image = global::Gestor.Properties.Resources.ImagemTopo;
            this.pbxImagemTopo.Location = new System.Drawing.Point(0, 0);
            this.pbxImagemTopo.Name = "pbxImagemTopo";
            this.pbxImagemTopo.Size = new System.Drawing.Size(839, 55);
            this.pbxImagemTopo.TabIndex = 270;
            this.pbxImagemTopo.TabStop = false;
            // 
            // gbxPrincipal
            // 
            this.gbxPrincipal.Controls.Add(this.lblMensagemExportarNecessidadeCompra);
            this.gbxPrincipal.Controls.Add(this.picLogotipo);
            this.gbxPrincipal.Location = new System.Drawing.Point(5, 61);
            this.gbxPrincipal.Name = "gbxPrincipal";
            this.gbxPrincipal.Size = new System.Drawing.Size(830, 396);
            this.gbxPrincipal.TabIndex = 271;
            this.gbxPrincipal.Text = "Zerar Estoque";
            // 
            // lblMensagemExportarNecessidadeCompra
            // 
            this.lblMensagemExportarNecessidadeCompra.AutoSize = true;
            this.lblMensagemExportarNecessidadeCompra.Location = new System.Drawing.Point(160, 164);
            this.lblMensagemExportarNecessidadeCompra.Name = "lblMensagemExportarNecessidadeCompra";
            this.lblMensagemExportarNecessidadeCompra.Size = new System.Drawing.Size(429, 22);
            this.lblMensagemExportarNecessidadeCompra.TabIndex = 5;
            this.lblMensagemExportarNecessidadeCompra.Text = "Você deseja gerar uma movimentação para zerar o estoque?";
            // 
            // picLogotipo
            // 
            this.picLogotipo.Image = global::Gestor.Properties.Resources.Logotipo;
            this.picLogotipo.Location = new System.Drawing.Point(56, 139);
            this.picLogotipo.Name = "picLogotipo";
            this.picLogotipo.Size = new System.Drawing.Size(98, 67);
            this.picLogotipo.TabIndex = 4;
            this.picLogotipo.TabStop = false;
            // 
            // btnGerarMovimentacao
            // 
            this.btnGerarMovimentacao.Image = global::Gestor.Properties.Resources.Confirmar;
            this.btnGerarMovimentacao.Location = new System.Drawing.Point(660, 358);
            this.btnGerarMovimentacao.Name = "btnGerarMovimentacao";
            this.btnGerarMovimentacao.Size = new System.Drawing.Size(165, 32);
            this.btnGerarMovimentacao.TabIndex = 1;
            this.btnGerarMovimentacao.Text = "Gerar Movimentação";
            this.btnGerarMovimentacao.Click += new System.EventHandler(this.btnGerarMovimentacao_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Image = global::Gestor.Properties.Resources.Cancelar;
            this.btnCancelar.Location = new System.Drawing.Point(5, 358);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(107, 32);
            this.btnCancelar.TabIndex = 0;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmZerarEstoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 462);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnGerarMovimentacao);
            this.Controls.Add(this.pbxImagemTopo);
            this.Controls.Add(this.gbxPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmZerarEstoque";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zerar Estoque";
            ((System.ComponentModel.ISupportInitialize)(this.pbxImagemTopo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxPrincipal)).EndInit();
            this.gbxPrincipal.ResumeLayout(false);
            this.gbxPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogotipo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
