/*
 * Computes and stores commission entries for one employee over a chosen period. On load the
 * employee lookup is filled with active correntistas flagged as employees. On confirmation the
 * form reads paid receivable installments of that employee's sales in the period. It then deletes
 * the employee's existing Comissao rows for the same dates and saves new rows totalled per receipt
 * date, in one transaction. The NHibernate session opened in each handler is used only inside that
 * handler.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Controles;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    /// <summary>
    /// Formulário para a consolidação de lançamentos de comissão.
    /// Esta tela é responsável por consultar e calcular os valores de comissão com base
    /// em contas a receber pagas dentro do período selecionado.
    /// Também é responsável por gerar os lançamentos de comissão (excluir/inserir)
    /// correspondentes aos cálculos realizados no respectivo período.
    /// </summary>
    public class frmConsolidarComissao : Padrao.JanelaSemDados
    {
        /// <summary>
        /// Container for designer-created components, released in Dispose.
        /// </summary>
        private IContainer components;
        private SearchLookUpEdit slFuncionario;
        private GridView searchLookUpEdit1View;
        private SimpleButton btnCancelar;
        private SimpleButton btnOk;
        private BindingSource bsFuncionarios;
        private GridColumn colNome;
        private FiltroPeriodo fpData;
        private GroupControl groupControl1;

        /// <summary>
        /// Construtor do formulário <see cref="frmConsolidarComissao"/>.
        /// </summary>
        public frmConsolidarComissao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the lookup's binding source with correntistas where Funcionario is set and Inativo
        /// is not, so only active employees can be picked.
        /// </summary>
        void frmConsolidarComissao_Load(object sender, EventArgs e)
        {
            var s = SessionFactory.GetSession();
            var q = s.QueryOver<Correntista>().Where(c => c.Funcionario && !c.Inativo);

            bsFuncionarios.DataSource = q.List();
        }

        /// <summary>
        /// Validates the inputs, asks for confirmation, queries the installments and then rebuilds
        /// the commission rows. The inner catch rolls back and rethrows, and the outer catch shows
        /// any error message.
        /// </summary>
        void btnOk_Click(object sender, EventArgs e)
        {
            ISession s = null;
            ProjectionList p = null;
            IList result = null;
            ITransaction t = null;
            if (slFuncionario.EditValue == null)
            {
                XtraMessageBox.Show("Selecione um funcionário para efetuar a consolidação.", "Consolidação de Comissões", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                slFuncionario.Focus();
                return;
            }
            // A start date later than the end date would make the BETWEEN filters below match
            // nothing, so that input is rejected here.
            if (fpData.DataInicio > fpData.DataFim)
            {
                XtraMessageBox.Show("Verifique o período selecionado.", "Consolidação de Comissões", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                if (XtraMessageBox.Show("Deseja consolidar a comissão para o funcionário selecionado?", "Consolidação de Comissões", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    s = SessionFactory.GetSession();
                    p = Projections.ProjectionList();
                    p.Add(Projections.Property("Funcionario.PercentualComissao"), "PercentualComissao");
                    p.Add(Projections.Property("Valor"), "Valor");
                    p.Add(Projections.Property("ValorRecebido"), "ValorRecebido");
                    p.Add(Projections.Property("Venda.ValorTotal"), "ValorTotal");
                    p.Add(Projections.Property("Venda.ValorProdutos"), "ValorProdutos");
                    p.Add(Projections.Property("DataRecebimento"), "DataRecebimento");
                    p.Add(Projections.Property("Vencimento"), "Vencimento");
                    // The aliases join installment to title, sale, employee and client. The filter
                    // keeps installments received within the inclusive period for the selected
                    // employee where either amount is positive. The query runs before the
                    // transaction is opened.
                    result = s.CreateCriteria<ReceberParcela>()
                            .CreateAlias("ReceberTitulo", "ReceberTitulo")
                            .CreateAlias("ReceberTitulo.Venda", "Venda")
                            .CreateAlias("Venda.Funcionario", "Funcionario")
                            .CreateAlias("Venda.Cliente", "Cliente")
                            .Add(Expression.Between("DataRecebimento", fpData.DataInicio, fpData.DataFim))
                            .Add(Expression.Eq("Venda.Funcionario", slFuncionario.EditValue as Correntista))
                            .Add(Expression.Or(Expression.Gt("Valor", 0M), Expression.Gt("ValorRecebido", 0M)))
                            .SetProjection(p)
                            .List();
                    t = s.BeginTransaction();
                    try
                    {
                        // The delete and the saves share one transaction. Either the selected
                        // employee's entries for the period are replaced entirely or nothing
                        // changes; other employees' entries are kept.
                        var cs = s.CreateQuery("delete from Comissao where Data between :dtini and :dtfim and Funcionario = :funcionario")
                            .SetParameter("dtini", fpData.DataInicio)
                            .SetParameter("dtfim", fpData.DataFim)
                            .SetParameter("funcionario", slFuncionario.EditValue as Correntista)
                            .ExecuteUpdate();
                        // Wraps the selected employee once so the lambda below compares every row
                        // against the same instance.
                        var temp = new { Funcionario = slFuncionario.EditValue as Correntista };
                        var comissoes = new List<Comissao>();
                        foreach (var r in result)
                        {
                            // Each row is an object array whose indices follow the projection
                            // order set above: percentage, installment value, received value, sale
                            // total, products total, receipt date and due date.
                            var array = (object[])r;
                            var percentual = Convert.ToDecimal(array[0].ToString());
                            var valorParcela = Convert.ToDecimal(array[1].ToString());
                            var valorRecebido = Convert.ToDecimal(array[2].ToString());
                            var valorTotal = Convert.ToDecimal(array[3].ToString());
                            var valorProdutos = Convert.ToDecimal(array[4].ToString());
                            var data = Convert.ToDateTime(array[5].ToString());
                            var vencimento = Convert.ToDateTime(array[6].ToString());
                            // Matches an accumulated entry by receipt date and employee. Because
                            // the employee is the same for every row, this in effect groups by
                            // receipt date.
                            Func<Comissao, bool> f =
                                (c => c.Data == data
                                    && c.Funcionario == temp.Funcionario
                                );

                            // When the installment is received on its due date, the full
                            // installment value is used; otherwise the amount actually received is
                            // used.
                            var valor = data == vencimento ? valorParcela : valorRecebido;
                            // Share of products in the sale total, as a percentage; for example,
                            // 80 of products on a 100 total gives 80.
                            var com = (valorProdutos / valorTotal) * 100M;

                            // Example: with a 5 percent rate on a value of 200 and a share of 80,
                            // 5*200/100 = 10, and 10*80/100 = 8.00, which then passes through
                            // Arredondar(2).
                            var valComissao = (((percentual * valor) / 100M) * com / 100M)
                                .Arredondar(2);

                            // Only one entry is ever added per date, so SingleOrDefault finds at
                            // most one match; a new date creates an entry that starts at zero.
                            var comissao = comissoes.Where(f).SingleOrDefault();
                            if (comissao == null)
                            {
                                comissao = new Comissao() { Data = data, Funcionario = temp.Funcionario };
                                comissoes.Add(comissao);
                            }
                            comissao.ValorComissao += valComissao;
                        }
                        // Saves run after the delete and inside the same transaction, so the
                        // commit covers both.
                        foreach (var comissao in comissoes)
                            s.Save(comissao);
                        t.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Rolls back only if the commit did not finish, then lets the outer catch
                        // show the error. The success message below is reached only after a
                        // commit.
                        if (!t.WasCommitted)
                            t.Rollback();
                        throw ex;
                    }
                    XtraMessageBox.Show("Consolidação efetuada com sucesso !", "Consolidação de Comissões", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                DialogResult r = XtraMessageBox.Show(ex.Message, "Consolidação de Comissões", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Disposes the designer container along with the base form's resources.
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

        /// <summary>
        /// Designer layout: the employee lookup inside a group box, the period filter and the two
        /// buttons. Only the Consolidar button and the form's Load event get handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.slFuncionario = new SearchLookUpEdit();
            this.bsFuncionarios = new BindingSource(this.components);
            this.searchLookUpEdit1View = new GridView();
            this.colNome = new GridColumn();
            this.btnCancelar = new SimpleButton();
            this.btnOk = new SimpleButton();
            this.fpData = new FiltroPeriodo();
            this.groupControl1 = new GroupControl();
            ((ISupportInitialize)(this.imgLogo)).BeginInit();
            ((ISupportInitialize)(this.slFuncionario.Properties)).BeginInit();
            ((ISupportInitialize)(this.bsFuncionarios)).BeginInit();
            ((ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgLogo
            // 
            this.imgLogo.Size = new Size(64, 64);
            // 
            // slFuncionario
            // 
            this.slFuncionario.Location = new Point(5, 28);
            this.slFuncionario.Name = "slFuncionario";
            this.slFuncionario.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.slFuncionario.Properties.DataSource = this.bsFuncionarios;
            this.slFuncionario.Properties.DisplayMember = "Nome";
            this.slFuncionario.Properties.NullText = "[Selecione]";
            this.slFuncionario.Properties.View = this.searchLookUpEdit1View;
            this.slFuncionario.Size = new Size(366, 20);
            this.slFuncionario.TabIndex = 0;
            // 
            // bsFuncionarios
            // 
            this.bsFuncionarios.DataSource = typeof(Correntista);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new GridColumn[] {
            this.colNome});
            this.searchLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Image = Properties.Resources.cancel_16x16;
            this.btnCancelar.Location = new Point(313, 205);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(75, 23);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "Cancelar";
            // 
            // btnOk
            // 
            this.btnOk.Image = Properties.Resources.apply_16x16;
            this.btnOk.Location = new Point(232, 205);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "Consolidar";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // fpData
            // 
            this.fpData.Periodo = 0;
            this.fpData.Location = new Point(12, 146);
            this.fpData.Name = "fpData";
            this.fpData.Size = new Size(376, 50);
            this.fpData.TabIndex = 3;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.slFuncionario);
            this.groupControl1.Location = new Point(12, 82);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(376, 58);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Funcionário";
            // 
            // frmConsolidarComissao
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(400, 240);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.fpData);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancelar);
            this.Name = "frmConsolidarComissao";
            this.Text = "Consolidar Comissões";
            this.Load += new EventHandler(this.frmConsolidarComissao_Load);
            this.Controls.SetChildIndex(this.imgLogo, 0);
            this.Controls.SetChildIndex(this.btnCancelar, 1);
            this.Controls.SetChildIndex(this.btnOk, 2);
            this.Controls.SetChildIndex(this.fpData, 3);
            this.Controls.SetChildIndex(this.groupControl1, 4);
            ((ISupportInitialize)(this.imgLogo)).EndInit();
            ((ISupportInitialize)(this.slFuncionario.Properties)).EndInit();
            ((ISupportInitialize)(this.bsFuncionarios)).EndInit();
            ((ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
