/*
 * Lets the user search credit vouchers by typed text and pick one from the grid, returning it
 * through Vale and CodigoVale. Enter in the search box runs Pesquisar, which queries vouchers
 * through NHibernate and binds the resulting list to the grid. Enter or a double-click on the grid
 * stores the focused row in _valeCredito and closes the form with DialogResult.OK. Escape or the
 * close button closes it with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Gestor.Enums;
using Gestor.Modelos;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid.Columns;
using NHibernate.Criterion;
using NHibernate;
using DevExpress.XtraGrid.Views.BandedGrid;
using NHibernate.Linq;

namespace Gestor
{
    public partial class frmSelecionarValeCredito : DevExpress.XtraEditors.XtraForm
    {
       public frmSelecionarValeCredito()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Holds the picked voucher; dgvValeCredito sets it, and it stays null when the focused row
        /// is missing or not a ValeCredito.
        /// </summary>
        Gestor.Modelos.ValeCredito _valeCredito;
        public Gestor.Modelos.ValeCredito Vale
        {
            get { return _valeCredito; }
            set { _valeCredito = value; }
        }

        /// <summary>
        /// Número do vale escolhido, ou null sem escolha.
        /// </summary>
        public string CodigoVale
        {
            get { return _valeCredito?.Numero; }
        }

        public void Pesquisar()
        {
            ISession session = NHibernateHelper.OpenSession();
            int tipoArg = Convert.ToInt32(TipoPesquisaEnum.PorNumero);

            // A failed parse sets tipoArg to 0, so the value assigned above never decides the
            // branch below.
            bool Status = int.TryParse(SearchBox.Text.Trim(), out tipoArg);
            ICriteria criteria = session.CreateCriteria(typeof(ValeCredito));

            criteria = criteria.CreateAlias("Pessoa", "Pessoa");

            criteria.Add(Restrictions.Eq("Status", (StatusValeCreditoEnum)TipoPesquisaEnum.PorNome));
            // Text such as "123" parses to 123 and searches Id or ClassificacaoInterna if that
            // exceeds PorCodigo's value; text such as "ANA" gives 0 and is compared the same way.
            if (tipoArg > (int)TipoPesquisaEnum.PorCodigo)
            {
                // MatchMode.Anywhere matches the text at any position, so "12" also finds "4123".
                ICriteria csNumero = criteria.Add(Restrictions.Or(Restrictions.Like("Id", SearchBox.Text.Trim(), MatchMode.Anywhere),
               Restrictions.Like("ClassificacaoInterna", SearchBox.Text.Trim(), MatchMode.Anywhere)));
            }
            else
            {
                ICriteria csNome = criteria.Add(Restrictions.Like("Pessoa.Nome", SearchBox.Text.Trim(), MatchMode.Anywhere));
            }
            var itens = criteria.List<ValeCredito>();
            // ToList gives the grid an IList, which MarcarDesmarcarTodos relies on when it casts
            // DataSource.
            ValeGrid.DataSource = itens.ToList();
        }

        private void Pesquisar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is on, so this sees Escape before the focused control does.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void gridValeCredito_DoubleClick(object sender, EventArgs e)
        {
            dgvValeCredito();
        }

        private void btnFecharPesquisaValeCredito_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void txtArgumentoPesqValeCredito_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Pesquisar();
                MarcarDesmarcarTodos();
            }
        }

        private void dgvValeCredito()
        {
            _valeCredito = ValeGridView.GetFocusedRow() as ValeCredito;
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.OK;
        }

        private void gridPessoa_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dgvValeCreditoSelecionado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dgvValeCredito();
                return;
            }
            
            // Escape clears the search text only when the grid has rows and the first selected row
            // is the top one.
            if (e.KeyCode == Keys.Escape && ValeGridView.RowCount > 0 && ValeGridView.GetSelectedRows()[0] == 0)
            {
                SearchBox.Clear();
            }
        }

        private void MarcarDesmarcarTodos()
        {
            var valeSelecionadoSelecionados = ValeGrid.DataSource as System.Collections.IList;
            if (valeSelecionadoSelecionados != null)
            {
                if(valeSelecionadoSelecionados.Count > 0)
                {
                }
            }
        }
    }
}
