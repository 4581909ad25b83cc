/*
 * Loads Orcamento records whose Excluido flag is false and whose Status is Faturado into the grid
 * bound through bindingSource, running the query once when the form loads.
 */
using DevExpress.XtraEditors;
using Gestor.Modelos;

using Gestor.Padrao;
using Gestor.Repositorios;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Gestor {
    public partial class frmExpedicao : JanelaSemDados {
        #region Construtores

        public frmExpedicao() {
            InitializeComponent();
        }

        #endregion

        #region Métodos

        private void Pesquisar() {
            // Criteria added one after another must all hold. Assigning the new list replaces
            // every grid row, so a query with no matches leaves the grid empty.
            bindingSource.DataSource = Db.Session.CreateCriteria<Orcamento>()
                .Add(NHibernate.Criterion.Restrictions.Eq("Excluido", false))
                .Add(NHibernate.Criterion.Restrictions.Eq("Status", Enums.StatusOrcamentoEnum.Faturado))
                .List<Orcamento>();
        }

        #endregion

        #region Eventos

        private void frmExpedicao_Load(object sender, EventArgs e) {
            Pesquisar();
        }

        private void simpleButtonImprimir_Click(object sender, EventArgs e) {
        }
        #endregion
    }
}
