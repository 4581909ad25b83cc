/*
 * Builds a dashboard form that reads summary data through one NHibernate session when it is
 * constructed. The constructor lays out the controls and then runs two loaders. The first binds
 * products at or below their minimum stock to a grid. The second shows totals for pending payables
 * and receivables and for open budgets, counts open movements and pending invoices, and stamps the
 * refresh time. Each loader logs any exception with its local state and rethrows it. A separate
 * public method can start ApplyPermissions on a new thread.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using Gestor.Enums;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using Singletons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmDashboard : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private Panel panelHeader;
        private Panel panelFooter;
        private SchedulerStorage schedulerStorage;
        private GroupControl groupMovimentos;
        private GridControl gridMovimentos;
        private GridView gridViewMovimentos;
        private GridColumn colMovimentoData;
        private GridColumn colMovimentoValor;
        private GroupControl groupEstoque;
        private GridControl gridProdutosEstoque;
        private GridView gridViewProdutosEstoque;
        private GridColumn colProdutoNome;
        private GridColumn colProdutoEstoque;
        private GridColumn colProdutoMinimo;
        private Panel panelCardPagar;
        private Panel panelCardReceber;
        private Panel panelCardOrcamento;
        private PictureBox iconPagar;
        private Label labelTituloPagar;
        private Label labelValorReceber;
        private GroupControl groupResumo;
        private Label labelTituloReceber;
        private Label labelTituloOrcamento;
        private Label labelTituloMovimento;
        private Panel panelCardMovimento;
        private PictureBox iconReceber;
        private Panel panelCardEstoque;
        private Label labelTituloEstoque;
        private Label labelValorPagar;
        private Panel panelCardNota;
        private PictureBox iconOrcamento;
        private Panel panelCardAlerta;
        private Label labelTituloNota;
        private Label labelValorOrcamento;
        private Panel panelCardPrazo;
        private PictureBox iconMovimento;
        private Panel panelCardStatus;
        private Label labelTituloStatus;
        private Label labelQtdMovimentos;
        private Panel panelCardTotal;
        private Panel panelCardMedia;
        private Panel panelCardSaldo;
        private PictureBox iconEstoque;
        private Panel panelCardVencido;
        private Label labelTituloVencido;
        private Label labelUltimaAtualizacao;
        private System.Windows.Forms.Timer refreshTimer;
        private Panel panelCardAtraso;
        private PictureBox iconAtraso;
        private Panel panelCardPrevisao;
        private Label labelTituloPrevisao;
        private Label labelQtdNotas;
        private Panel contentPanel;

        /// <summary>
        /// The field initializer runs before the constructor body, so both loaders share this one
        /// session when the form is built.
        /// </summary>
        private NHibernate.ISession session = SessionFactory.GetSession();

        public frmDashboard()
        {
            // This must run before the loaders, because they write to the grid and labels it
            // creates. Without it those fields are null and the loaders throw.
            InitializeComponent();
           
            // If either loader throws, the exception is rethrown out of the constructor and the
            // form is never created.
            LoadLowStockProducts();          
            LoadFinancialSummary();
        }

        private void LoadLowStockProducts()
        {
            IList<Produto> lista = null;
            try
            {

                // As an example, a product with Estoque 3 and EstoqueMinimo 5 is listed. A product
                // with EstoqueMinimo 0 is left out even when its stock is negative. So is any
                // product flagged NaoControlarEstoque.
                var query = session
                    .QueryOver<Produto>()
                    .Where(p =>
                        p.Estoque <= p.EstoqueMinimo &&
                        p.EstoqueMinimo > 0 &&
                        p.NaoControlarEstoque == false);

                lista = query.List();

                // The grid is bound straight to the returned list, and its rows follow the order
                // the query gives.
                gridProdutosEstoque.DataSource = lista;

            }
            catch (Exception ex)
            {
                // The list is passed to the logger as it stands, so it is still null when the
                // query itself failed.
                ExceptionLogger.DefaultException(ex, this, lista);
                throw;
            }
        }

        private void ValidateDashboardData()
        {
            try
            {

            }
            catch (Exception ex)
            {
                ExceptionLogger.LogGetterError(ex, this);
                throw;
            }
        }

        private void OnAppointmentEdited(object sender, AppointmentEventArgs e)
        {

            try
            {

            }
            catch (Exception ex)
            {
                ExceptionLogger.DefaultException(ex, this, sender, e);
                throw;
            }

        }

        private void OnPersistentObjectsChanged(object sender, PersistentObjectsEventArgs e)
        {

            try
            {

            }
            catch (Exception ex)
            {
                ExceptionLogger.DefaultException(ex, this, sender, e);
                throw;
            }

        }

        private void OnAppointmentsFetched(object sender, FetchAppointmentsEventArgs e)
        {

            try
            {

            }
            catch (Exception ex)
            {
                ExceptionLogger.DefaultException(ex, this, sender, e);
                throw;
            }

        }

        private void LoadFinancialSummary()
        {
            // These start at zero so the catch block can log whatever values were reached before
            // the failure.
            decimal a = 0;
            decimal b = 0;
            decimal c = 0;
            int d = 0;
            int e = 0;
            try
            {
                // Sums ValorTitulo over active payables that are Pendente or
                // PendenteProcessamento. Coalesce turns the SQL NULL from SUM over no rows into 0,
                // so the decimal read never sees NULL.
                a =
                    session
                    .CreateCriteria<Pagar>()

                    .Add(Expression.Eq("Ativo", true))

                    .Add(Restrictions.Or(
                    Restrictions.Eq("StatusEnum", StatusReceberPagarEnum.Pendente),
                    Restrictions.Eq("StatusEnum", StatusReceberPagarEnum.PendenteProcessamento)
                     ))

                .SetProjection
                (
                 Projections.ProjectionList().Add(Projections.SqlFunction("coalesce", NHibernateUtil.Decimal, Projections.Sum("ValorTitulo"), Projections.Constant(0)))
                ).FutureValue<decimal>().Value;

                // Uses the same filter and sum as the payables query above, applied to
                // receivables.
                b =
                  session.CreateCriteria<Receber>()

                  .Add(Expression.Eq("Ativo", true))

                  .Add(Restrictions.Or(
                  Restrictions.Eq("StatusEnum", StatusReceberPagarEnum.Pendente),
                  Restrictions.Eq("StatusEnum", StatusReceberPagarEnum.PendenteProcessamento)
                   ))

              .SetProjection
              (
               Projections.ProjectionList().Add(Projections.SqlFunction("coalesce", NHibernateUtil.Decimal, Projections.Sum("ValorTitulo"), Projections.Constant(0)))
              ).FutureValue<decimal>().Value;

                // Sums ValorFinal over active budgets whose status is Aberto, using the same
                // coalesce to 0.
                c =
                session.CreateCriteria<Orcamento>()

                .Add(Restrictions.Eq("StatusEnum", StatusOrcamentoEnum.Aberto))
                .Add(Expression.Eq("Ativo", true))

              .SetProjection
              (
               Projections.ProjectionList().Add(Projections.SqlFunction("coalesce", NHibernateUtil.Decimal, Projections.Sum("ValorFinal"), Projections.Constant(0)))
              ).FutureValue<decimal>().Value;

                // Counts active movements with status Aberto. Each Value is read right after its
                // query is built, so the queries run one after another rather than as a batch.
                d = session.CreateCriteria<Movimento>()

             .Add(Expression.Eq("Ativo", true))
             .Add(Restrictions.Eq("StatusEnum", StatusMovimentoEnum.Aberto))

             .SetProjection
             (
             Projections.Count("Id")
             ).FutureValue<int>().Value;

                // This count has no Ativo filter, so it counts every invoice that is Pendente or
                // PendenteProcessamento, whatever its active flag.
                e = session.CreateCriteria<NotaFiscal>()

                 .Add(Restrictions.Or(
                 Restrictions.Eq("StatusEnum", StatusNotaFiscalEnum.PendenteProcessamento),
                 Restrictions.Eq("StatusEnum", StatusNotaFiscalEnum.Pendente)
                  ))

             .SetProjection
             (
              Projections.Count("Id")
             ).FutureValue<int>().Value;

                // "R$ " is copied as literal text, and the group and decimal separators come from
                // the current culture. Under pt-BR, 1234567.5 shows as "R$ 1.234.567,50" and 0
                // shows as "R$ 0,00".
                labelValorOrcamento.Text = c.ToString("R$ ###,###,##0.00");

                labelValorPagar.Text = a.ToString("R$ ###,###,##0.00");

                labelValorReceber.Text = b.ToString("R$ ###,###,##0.00");

                labelQtdMovimentos.Text = d.ToString();

                labelQtdNotas.Text = e.ToString();

                // Shows the local time on a 24-hour clock. The "/" in the pattern is replaced by
                // the culture's date separator.
                labelUltimaAtualizacao.Text = string.Concat("Última atualização: ", DateTime.Now.ToString("dd/MM/yyyy HH:mm"));
            }
            catch (Exception ex)
            {
                // Logs all five values with the exception. Any value not reached yet is still 0.
                ExceptionLogger.DefaultException(ex, this, a, b, c, d, e);
                throw;
            }
        }

        public void CarregarEventos(bool onThread = false)
        {
            try
            {
                if (!onThread)
                {
                    // The thread is created with default settings, so it is a foreground thread
                    // and keeps the process alive until ApplyPermissions returns. ApplyPermissions
                    // also runs off the UI thread.
                    new Thread(new ThreadStart(ApplyPermissions)).Start();

                    return;
                }

            }
            catch (Exception ex)
            {
                ExceptionLogger.LogSetterError(ex, this, onThread);
                throw;
            }
        }
    }
}
