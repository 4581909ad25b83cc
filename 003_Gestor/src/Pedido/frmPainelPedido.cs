/*
 * Runs a table-ordering flow inside one content panel: choose a table, then a product group, then
 * a product and its details, then confirm or cancel. Each step is a child control placed in
 * pnlConteudo, and its events decide which step replaces it. Static fields hold the employee,
 * table number, item list and current instance, so every step reads the same state. Confirming
 * appends the items to the table's open order in one transaction, commits, then prints tickets
 * grouped by printer profile and saves the items again in a second transaction.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Windows.Forms;
using NHibernate.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using Gestor.Modelos;
using Gestor.Modelos.Estoque;
using MySql.Data.MySqlClient;
using MySql.Data.MySqlClient.Authentication;
using System.ServiceProcess;
using System.ServiceModel;
using Newtonsoft.Json;
using NHibernate.Criterion;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using MySql.Data;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraLayout;
using NHibernate.Mapping;
using DevExpress.XtraEditors.NavigatorButtons;
using DevExpress.Data.Mask;
using NHibernate;

namespace Gestor.Pedido
{
    public class frmPainelPedido : Form
    {
        #region Propriedades
        /// <summary>
        /// Public and static, so every instance of the form shares it. Confirmation inserts every
        /// entry, but only entries with Entregue false are printed.
        /// </summary>
        public static List<OrcamentoItem> ListaItens = new List<OrcamentoItem>();
        /// <summary>
        /// Set by the constructor. When it is null, the ticket is printed without the CodigoCliente
        /// and NomeCliente parameters.
        /// </summary>
        public static Correntista Funcionario = null;
        /// <summary>
        /// Assigned only at the end of the constructor. While AbrirSelecaoMesa runs inside the
        /// constructor, it still holds the previous instance or null.
        /// </summary>
        public static frmPainelPedido Instancia = null;
        /// <summary>
        /// Changes only when a table is selected. ConfirmarOrcamento uses it as the key for finding
        /// the table's open order.
        /// </summary>
        public static string NumeroMesa = string.Empty;
        #endregion
        #region Construtor
        /// <summary>
        /// Id and Nome are read directly, so funcionario must not be null.
        /// </summary>
        public frmPainelPedido(Correntista funcionario)
        {
            InitializeComponent();
            Funcionario = funcionario;
            lblFuncionario.Text = string.Format("{0} - {1}", funcionario.Id, funcionario.Nome);

            // The panel is still empty at this point, so this call always creates and wires a new
            // table control.
            AbrirSelecaoMesa();

            AjustarSobreImagem(lblTitulo, picBanner);
            AjustarSobreImagem(lblFuncionario, picBanner);
            AjustarSobreImagem(lblSetor, picBanner);
            AjustarSobreImagem(lblMesa, picBanner);
            // The content panel itself becomes a child of the logo picture box, so every step
            // control ends up nested under it.
            AjustarSobreImagem(pnlConteudo, picLogo);

            Instancia = this;
        }

        private void LimparPainel()
        {
            // The list is copied first because removing controls while enumerating
            // pnlConteudo.Controls would change the collection during the loop.
            foreach (Control item in pnlConteudo.Controls.OfType<Control>().ToList())
            {
                pnlConteudo.Controls.Remove(item);
                if (item is ctrlPainelPadrao)
                {
                    (item as ctrlPainelPadrao).Dispose();
                }
                else
                {
                    item.Dispose();
                }
            }
        }

        #endregion
        #region Métodos
        public void AtualizarDadosMesa()
        {
            // Resets the label from NumeroMesa. This discards any keypad digits appended to the
            // label but not yet confirmed by SelecionarMesa.
            lblMesa.Text = NumeroMesa;
        }

        /// <summary>
        /// Reuses an existing table control and hides every other step, or creates and wires a new
        /// one. DefinirPedidosSalvos is called on both paths.
        /// </summary>
        public void AbrirSelecaoMesa()
        {
            ctrlPedidoMesas ctrlMesas = null;
            if (pnlConteudo.Controls.Count > 0)
            {
                // Nothing is added or removed inside this loop, so the live collection is iterated
                // directly.
                foreach (Control item in pnlConteudo.Controls)
                {
                    if (item is ctrlPedidoMesas)
                    {
                        ctrlMesas = item as ctrlPedidoMesas;
                        ctrlMesas.Show();
                    }
                    else
                    {
                        item.Visible = false;
                    }
                }
            }
            if (ctrlMesas == null)
            {
                ctrlMesas = new ctrlPedidoMesas();
                ctrlMesas.Parent = pnlConteudo;
                ctrlMesas.Dock = DockStyle.Fill;
                ctrlMesas.InformarNumeroMesa += new ctrlPedidoMesas.InformarNumeroMesaHandler((object sender, EventArgs e, int entrada) =>
                {
                    // Digits are appended as text: a label showing "1" plus an entry of 2 shows
                    // "12". NumeroMesa itself stays unchanged until SelecionarMesa fires.
                    lblMesa.Text = lblMesa.Text + entrada.ToString();
                });

                ctrlMesas.LimparNumeroMesa += new ctrlPedidoMesas.LimparNumeroMesaHandler((object sender, EventArgs e) =>
                {
                    lblMesa.Text = string.Empty;
                });

                ctrlMesas.SelecionarMesa += new ctrlPedidoMesas.SelecionarMesaHandler((object sender, EventArgs e, string numero) =>
                {
                    NumeroMesa = numero;
                    lblMesa.Text = NumeroMesa;
                    // Disposing the control also detaches it from pnlConteudo, so the count below
                    // covers only the steps this method hid earlier.
                    ctrlMesas.Dispose();
                    if (pnlConteudo.Controls.Count > 1)
                    {
                        // Shows the last remaining control again, which resumes the step that was
                        // interrupted by opening table selection.
                        pnlConteudo.Controls.OfType<Control>().Last().Visible = true;
                        pnlConteudo.Controls.OfType<Control>().Last().BringToFront();
                        return;
                    }
                    AbrirSelecaoGrupo();
                });
            }
            ctrlMesas.DefinirPedidosSalvos();

        }

        private void AbrirSelecaoGrupo()
        {
            try
            {

                var controlesGrupo = pnlConteudo.Controls.OfType<ctrlPedidoGrupo>().ToList();
                ctrlPedidoGrupo ctrlGrupo = null;

                // An existing group control is reused only when the panel holds at least two of
                // them. With zero or one, a new control is created and wired.
                if (controlesGrupo.Count() > 1)
                {
                    ctrlGrupo = controlesGrupo.ElementAt(0);
                    ctrlGrupo.Visible = true;
                    ctrlGrupo.BringToFront();
                }

                if (ctrlGrupo == null)
                {

                    ctrlGrupo = new ctrlPedidoGrupo();
                    ctrlGrupo.SelecionarRegistro += new ctrlPainelPadrao.SelecionarRegistroHandler((object sender, EventArgs e, object entregue) =>
                    {
                        try
                        {
                            // The group control is disposed before the product step opens. Any
                            // exception from either call is swallowed.
                            ctrlGrupo.Dispose();
                            AbrirSelecaoProduto(entregue as GrupoProduto);
                        }
                        catch (Exception)
                        {

                        }
                    });
                    ctrlGrupo.ConfirmarPedido += new ctrlPedidoGrupo.ConfirmarPedidoHandler((object sender, EventArgs e) =>
                    {
                        // Replaces the group step with a confirmation control that is centred
                        // rather than docked. For example, a 1449-wide panel and a 600-wide
                        // control give Left = 849 / 2 = 424 with integer division.
                        ctrlGrupo.Dispose();
                        var controlPedido = new ctrlConfirmarPedido();
                        controlPedido.Parent = pnlConteudo;
                        var x = pnlConteudo.Size;
                        controlPedido.Left = (x.Width - controlPedido.Width) / 2;
                        x = pnlConteudo.Size;
                        controlPedido.Top = (x.Height - controlPedido.Height) / 2;

                        // Hidden so the table cannot change while confirming.
                        // btnConfirmarPedido_Click and btnCancelar_Click show it again.
                        btnMesa.Visible = false;
                        controlPedido.ConfirmarPedido += new ctrlConfirmarPedido.ConfirmarPedidoHandler(btnConfirmarPedido_Click);

                        controlPedido.CancelarPedido += new ctrlConfirmarPedido.CancelarPedidoHandler(btnCancelar_Click);
                    });
                }
                // Runs for both new and reused controls, placing the group step back in the panel
                // filling it.
                ctrlGrupo.Parent = pnlConteudo;
                ctrlGrupo.Dock = DockStyle.Fill;

            }
            catch (Exception)
            {
            }
        }

        private void AbrirSelecaoProduto(GrupoProduto grupo)
        {
            try
            {
                // A new product list is built for the group on every call. Its selection and close
                // events lead on to the details step or back to group selection.
                var ctrlProduto = new ctrlPedidoProduto(grupo);
                ctrlProduto.Parent = pnlConteudo;
                ctrlProduto.Dock = DockStyle.Fill;
                ctrlProduto.SelecionarRegistro += new ctrlPainelPadrao.SelecionarRegistroHandler((object sender, EventArgs e, object produto) =>
                {
                    // The product list is only hidden, not disposed, while the details control is
                    // shown at its default position.
                    ctrlProduto.Visible = false;
                    var ctrlDados = new ctrlDadosProduto(produto as Produto);
                    ctrlDados.Parent = pnlConteudo;
                    ctrlDados.AdicionarProduto += new ctrlDadosProduto.AdicionarProdutoHandler((object s, EventArgs a) =>
                    {
                        // After a product is added, every step control is disposed and the flow
                        // restarts at group selection.
                        LimparPainel();
                        AbrirSelecaoGrupo();
                    });
                    ctrlDados.Cancelar += new ctrlDadosProduto.CancelarHandler((object s, EventArgs a) =>
                    {
                        // Cancelling the details step calls this method again with the same group,
                        // so a fresh product list is built.
                        AbrirSelecaoProduto(grupo);
                    });
                });
                ctrlProduto.FecharSelecao += new ctrlPainelPadrao.FecharSelecaoHandler((object sender, EventArgs e) =>
                {
                    AbrirSelecaoGrupo();
                });
            }
            catch (Exception)
            {
            }
        }

        private void frmPainelPedido_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so Escape reaches the form even when a child control has focus.
            // Setting DialogResult closes a modally shown form.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void btnMesa_Click(object sender, EventArgs e)
        {
            AbrirSelecaoMesa();
        }

        #endregion
        #region Set
        protected override CreateParams CreateParams
        {
            get
            {
                // Adds an extended window style flag to the creation parameters. It takes effect
                // only when the window handle is created.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lblTitulo = new Label();
            lblFuncionario = new Label();
            lblSetor = new Label();
            lblMesa = new Label();
            pnlConteudo = new Panel();
            picLogo = new PictureBox();
            picBanner = new PictureBox();
            btnMesa = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)picLogo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picBanner).BeginInit();
            SuspendLayout();
            // 
            // lblTitulo
            // 
            lblTitulo.AutoSize = true;
            lblTitulo.Font = new System.Drawing.Font("Segoe UI", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTitulo.Location = new System.Drawing.Point(8, 11);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new System.Drawing.Size(726, 79);
            lblTitulo.TabIndex = 1;
            lblTitulo.Text = "Nova Venda - Funcionário";
            // 
            // lblFuncionario
            // 
            lblFuncionario.AutoSize = true;
            lblFuncionario.Font = new System.Drawing.Font("Segoe UI", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblFuncionario.Location = new System.Drawing.Point(16, 11);
            lblFuncionario.Name = "lblFuncionario";
            lblFuncionario.Size = new System.Drawing.Size(725, 79);
            lblFuncionario.TabIndex = 2;
            lblFuncionario.Text = "Nova Venda - Cozinha";
            // 
            // lblSetor
            // 
            lblSetor.AutoSize = true;
            lblSetor.Font = new System.Drawing.Font("Segoe UI", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSetor.Location = new System.Drawing.Point(19, 11);
            lblSetor.Name = "lblSetor";
            lblSetor.Size = new System.Drawing.Size(725, 79);
            lblSetor.TabIndex = 3;
            lblSetor.Text = "Nova Venda - Sushi";
            // 
            // lblMesa
            // 
            lblMesa.AutoSize = true;
            lblMesa.Font = new System.Drawing.Font("Segoe UI", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblMesa.Location = new System.Drawing.Point(15, 13);
            lblMesa.Name = "lblMesa";
            lblMesa.Size = new System.Drawing.Size(988, 79);
            lblMesa.TabIndex = 4;
            lblMesa.Text = "Nova Venda - Cozinha";
            // 
            // pnlConteudo
            // 
            pnlConteudo.Dock = DockStyle.Bottom;
            pnlConteudo.Location = new System.Drawing.Point(0, 155);
            pnlConteudo.Name = "pnlConteudo";
            pnlConteudo.Size = new System.Drawing.Size(1449, 863);
            pnlConteudo.TabIndex = 0;
            // 
            // picLogo
            // 
            picLogo.Dock = DockStyle.Bottom;
            picLogo.Image = Properties.Resources.logoCybevia_sem_fundo;
            picLogo.Location = new System.Drawing.Point(0, 1018);
            picLogo.Name = "picLogo";
            picLogo.Size = new System.Drawing.Size(1449, 37);
            picLogo.SizeMode = PictureBoxSizeMode.CenterImage;
            picLogo.TabIndex = 0;
            picLogo.TabStop = false;
            // 
            // picBanner
            // 
            picBanner.Dock = DockStyle.Bottom;
            picBanner.Image = Properties.Resources.Banner2;
            picBanner.Location = new System.Drawing.Point(0, 1055);
            picBanner.Name = "picBanner";
            picBanner.Size = new System.Drawing.Size(1449, 67);
            picBanner.TabIndex = 8;
            picBanner.TabStop = false;
            // 
            // btnMesa
            // 
            btnMesa.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnMesa.Appearance.Options.UseFont = true;
            btnMesa.Image = Properties.Resources.Mesa;
            btnMesa.Location = new System.Drawing.Point(1290, 20);
            btnMesa.Name = "btnMesa";
            btnMesa.Size = new System.Drawing.Size(147, 70);
            btnMesa.TabIndex = 9;
            btnMesa.Text = "Mesa";
            btnMesa.Click += new System.EventHandler(btnMesa_Click);
            // 
            // frmPainelPedido
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1449, 1018);
            Controls.Add(btnMesa);
            Controls.Add(pnlConteudo);
            Controls.Add(lblMesa);
            Controls.Add(lblSetor);
            Controls.Add(lblFuncionario);
            Controls.Add(lblTitulo);
            Controls.Add(picLogo);
            Controls.Add(picBanner);
            Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            Name = "frmPainelPedido";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "frmPainelPedido";
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmPainelPedido_KeyDown);
            ((System.ComponentModel.ISupportInitialize)picLogo).EndInit();
            ((System.ComponentModel.ISupportInitialize)picBanner).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private void AjustarSobreImagem(Control lbl, PictureBox picbxPai)
        {
            // WinForms transparency paints the parent's background, so making the picture box the
            // parent lets its image show behind the control. BringToFront keeps the control above
            // any siblings.
            lbl.BackColor = Color.Transparent;
            lbl.Parent = picbxPai;
            lbl.BackColor = Color.Transparent;
            lbl.BringToFront();
        }
        #endregion

        private Label lblTitulo;
        private Label lblFuncionario;
        private Label lblSetor;
        private Label lblMesa;

        private Panel pnlConteudo;
        private PictureBox picLogo;
        private PictureBox picBanner;
        private SimpleButton btnMesa;

        #endregion

        void ConfirmarOrcamento()
        {
            MySqlTransaction trans = SuperDAO.GetConnection().BeginTransaction();
            Orcamento orcamento = null;
            bool confirmado = false;
            try
            {
                // Items are appended to the table's existing open order. A new order with status
                // Aberto is inserted only when none is found.
                orcamento = OrcamentoDAO.BuscarOrcamentoAberto(NumeroMesa, true);

                if (orcamento == null)
                {
                    orcamento = new Orcamento();
                    orcamento.NumeroMesa = NumeroMesa;
                    orcamento.Status = Enums.StatusOrcamentoEnum.Aberto;
                    OrcamentoDAO.Inserir(orcamento);
                }

                foreach (OrcamentoItem item in ListaItens)
                {
                    // Each item must point at the order before it is inserted, including when the
                    // order was created just above.
                    item.Orcamento = orcamento;
                    OrcamentoItemDAO.Inserir(item);
                }

                OrcamentoDAO.Salvar(orcamento);


                // The commit comes before printing, so the order and its items stay saved even if
                // FinalizarOrcamento throws later. That exception still reaches the catch below,
                // which then skips the rollback and passes the exception on.
                trans.Commit();
                // Marks the point after which a rollback is no longer valid, since the transaction
                // is already committed.
                confirmado = true;

                FinalizarOrcamento(orcamento);

                // Reached only when printing and the second save both succeed.
                frmPainelInicial.Instancia.fecharTelas = false;

            }
            catch (Exception ex)
            {

                // Before the commit, every insert made in this method is undone. After it, the
                // catch only rethrows.
                if (!confirmado)
                {
                    trans.Rollback();
                }
                throw ex;
            }
        }

        void FinalizarOrcamento(Orcamento orcamento)
        {
            Dictionary<string, List<IGrouping<GrupoProduto, OrcamentoItem>>> dicionario = new Dictionary<string, List<IGrouping<GrupoProduto, OrcamentoItem>>>();

            // Grouping uses Produto.GrupoProduto, so each item must have a loaded product. Items
            // already delivered are left out of the tickets.
            var agrupamento = ListaItens.Where(x => x.Entregue == false).GroupBy(x => x.Produto.GrupoProduto).ToList();

            foreach (var grupo in agrupamento)
            {
                // A group with no matching print profile yields a null name, and
                // Dictionary.ContainsKey throws ArgumentNullException on a null key. So a
                // product group without an ImpressaoPerfil whose Nome matches it is skipped.
                string nomeImpressora = NHibernateHelper.OpenSession().CreateCriteria<ImpressaoPerfil>().Add(Restrictions.Eq("Nome", grupo.Key)).SetMaxResults(1).UniqueResult<ImpressaoPerfil>()?.ToString();
                if (nomeImpressora == null)
                {
                    continue;
                }

                // Several groups can share one printer. If groups G1 and G2 both resolve to
                // printer P, the dictionary holds P with [G1, G2], and P gets one ticket per copy.
                List<IGrouping<GrupoProduto, OrcamentoItem>> valoresIndividuais = null;
                if (dicionario.ContainsKey(nomeImpressora))
                {
                    dicionario.TryGetValue(nomeImpressora, out valoresIndividuais);
                    if (valoresIndividuais == null)
                    {
                        valoresIndividuais = new List<IGrouping<GrupoProduto, OrcamentoItem>>();
                    }
                    valoresIndividuais.Add(grupo);
                }
                else
                {
                    if (valoresIndividuais == null)
                    {
                        valoresIndividuais = new List<IGrouping<GrupoProduto, OrcamentoItem>>();
                    }
                    valoresIndividuais.Add(grupo);
                    dicionario.Add(nomeImpressora, valoresIndividuais);
                }
            }

            // Without the TicketProduto report, nothing is printed and the second save of the
            // items is skipped too.
            Relatorio relatorioTicket = NHibernateHelper.GetCurrentSession().QueryOver<Relatorio>().Where(x => x.CodigoInterno == "TicketProduto").Take(1).SingleOrDefault();
            // Runs before the report check, so the printer prompt can appear even when no ticket
            // will be printed.
            if (AppInfo.ImpressoraNF == null)
            {
                Uteis.SelecionarImpressora();
            }
            if (relatorioTicket != null)
            {
                // Counts from 1 to the configured quantity inclusive. With a quantity of 2 and two
                // printers, four tickets are produced; with 0, none are printed but the items are
                // still saved.
                for (int vezes = 1; vezes <= AppInfo.Configuracao.QtdImpressoesTicketProduto; vezes++)
                {
                    foreach (var item in dicionario)
                    {
                        List<string> parametros = new List<string>();

                        if (Funcionario != null)
                        {
                            parametros.Add(string.Format("CodigoCliente={0}", Funcionario.Id));
                            parametros.Add(string.Format("NomeCliente={0}", Funcionario.Nome));
                        }

                        parametros.Add(string.Format("Orcamento={0}", orcamento.Id));

                        string pedidoAcompanhamento = string.Empty;

                        // Item ids are joined with "<p></p>" both inside and between groups. Ids 5
                        // and 6 in one group and 9 in another give "5<p></p>6<p></p>9".
                        pedidoAcompanhamento = string.Join("<p></p>", item.Value.Select(x => string.Join("<p></p>", x.Select(y => y.Id))));
                        if (!string.IsNullOrWhiteSpace(pedidoAcompanhamento))
                        {
                            parametros.Add(string.Format("Pedido={0}", pedidoAcompanhamento));
                        }

                        // The report is rendered with the printer name from the dictionary key,
                        // then sent to that printer through AppInfo.ImpressoraNF.
                        Uteis.Imprimir(relatorioTicket.Arquivo,
                            parametros.ToArray(),
                            item.Key,
                            false,
                            "",
                            true,
                            "",
                            1,
                            null);

                        bool statusImpressora = Uteis.EnviarImpressao(AppInfo.ImpressoraNF, item.Key);
                    }
                }

                // This transaction is separate from ConfirmarOrcamento's, which is already
                // committed. A failure here rolls back only these saves and rethrows to the
                // caller.
                MySqlTransaction trans = SuperDAO.GetConnection().BeginTransaction();
                try
                {
                    // Saves every item in ListaItens, including delivered ones that were not
                    // printed.
                    foreach (OrcamentoItem item in ListaItens)
                    {
                        OrcamentoItemDAO.Salvar(item);
                    }
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    throw ex;
                }
            }
        }


        private void btnConfirmarPedido_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors from saving or printing are logged and shown here rather than passed to
                // the confirmation control that raised the event.
                ConfirmarOrcamento();
            }
            catch (Exception ex)
            {
                Uteis.GravarLog(ex.ToString());
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Restores the table button on both success and failure.
                btnMesa.Visible = true;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            btnMesa.Visible = true;
            // The confirmation controls are copied to a list before disposal because disposing
            // detaches them from the collection being enumerated. ListaItens is left unchanged.
            pnlConteudo.Controls.OfType<ctrlConfirmarPedido>().ToList().ForEach(c => c.Dispose());
            AbrirSelecaoGrupo();
        }
    }
}
