/*
 * Runs a filtered search over receivable/payable records and acts on a chosen subset of the
 * results. CarregarRegistros opens a session and builds one NHibernate criteria from the form's
 * controls. It adds an ORed status group from the checked situation list, one filter picked by the
 * search-type combo, a date range picked by the period combo and a fixed ordering, then lists the
 * rows. ProcessarSelecao reads the grid's data source back and keeps the ReceberPagar entries that
 * pass two predicate checks and a final check. Only then does it apply a per-item call and the two
 * grid calls.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using NHibernate.Criterion;
using Singletons;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Pesquisas
{
    public partial class frmPesquisarPagarReceber : JanelaPesquisa
    {
        /// <summary>
        /// Every filter below is ANDed onto the same criteria; only the situation restrictions are
        /// first ORed among themselves.
        /// </summary>
        public override IList CarregarRegistros()
        {
            ICriteria Consulta = default;
            DateTime Inicio = default, Fim = default;
            Disjunction Restricao = default;
            int StatusTitulo = default, TiraDias = default;
            string CompletoReceberPagarCodigoPlano = default;
            int Posicao = default;
            DateTime Data = default;
            string Campo = default, Agrupa = default, Busca = default;

            Consulta = InternalHolder010.OpenSession().CreateCriteria(Marker0132.Invoke(this));
            // When text is typed and Holder1317 accepts the editor, the date-filter combo is moved
            // to a fixed index before it is read further down, so the date branch sees the new
            // selection.
            if (!string.IsNullOrEmpty(this.searchTextEdit.Text))
            {
                if (Holder1317.Invoke(this.searchTextEdit))
                {
                    this.cmbFiltroData.SelectedIndex = IntConstants.GetIndex(261712);
                }
            }
            // The status group is built only when the count from the checked list exceeds the
            // threshold; otherwise no status filter is added.
            if (FaintKestrel.Invoke(SharedHolder049.Invoke(this.checkedComboSituacao.Properties.Items)) > IntConstants.GetIndex(261716))
            {
                Restricao = Restrictions.Disjunction();
                // Each of the four items adds one equality on the same status property when
                // checked. The first two map to different enum values depending on
                // tipoReceberPagar, and the last two map to fixed values, so a row matching any
                // checked item passes.
                if ((int)this.checkedComboSituacao.Properties.Items[IntConstants.GetIndex(261720)].CheckState == IntConstants.GetIndex(261724))
                {
                    Restricao.Add(Restrictions.Eq(StringTable.GetString(13878), (StatusReceberPagarEnum)((int)this.tipoReceberPagar == IntConstants.GetIndex(261728) ? IntConstants.GetIndex(261736) : IntConstants.GetIndex(261732))));
                }
                if ((int)this.checkedComboSituacao.Properties.Items[IntConstants.GetIndex(261740)].CheckState == IntConstants.GetIndex(261744))
                {
                    Restricao.Add(Restrictions.Eq(StringTable.GetString(13878), (StatusReceberPagarEnum)((int)this.tipoReceberPagar == IntConstants.GetIndex(261748) ? IntConstants.GetIndex(261756) : IntConstants.GetIndex(261752))));
                }
                if ((int)this.checkedComboSituacao.Properties.Items[IntConstants.GetIndex(261760)].CheckState == IntConstants.GetIndex(261764))
                {
                    Restricao.Add(Restrictions.Eq(StringTable.GetString(13878), (StatusReceberPagarEnum)IntConstants.GetIndex(261768)));
                }
                if ((int)this.checkedComboSituacao.Properties.Items[IntConstants.GetIndex(261772)].CheckState == IntConstants.GetIndex(261776))
                {
                    Restricao.Add(Restrictions.Eq(StringTable.GetString(13878), (StatusReceberPagarEnum)IntConstants.GetIndex(261780)));
                }

                Consulta.Add(Restricao);
            }

            Posicao = this.cmbTipoPesquisa.SelectedIndex;

            // Cases 0 and 5 add nothing when the text is empty. Case 1 always adds its Like, and
            // an empty value with MatchMode.Anywhere matches every non-null value.
            switch (Posicao)
            {
                case 0:
                    if (!string.IsNullOrEmpty(this.searchTextEdit.Text))
                    {
                        // The alias lets the restriction paths reach the associated entity, and it
                        // is created only in the cases that use it.
                        Consulta.CreateAlias(StringTable.GetString(7308), StringTable.GetString(7308));
                        Consulta.Add(Restrictions.Or(Restrictions.Like(StringTable.GetString(44268), this.searchTextEdit.Text, MatchMode.Anywhere), Restrictions.Like(StringTable.GetString(492711), this.searchTextEdit.Text, MatchMode.Anywhere)));
                    }
                    break;
                case 1:
                    Consulta.CreateAlias(StringTable.GetString(7308), StringTable.GetString(7308));
                    Consulta.Add(Restrictions.Like(StringTable.GetString(44235), this.searchTextEdit.Text, MatchMode.Anywhere));
                    break;
                case 2:
                    StatusTitulo = IntConstants.GetIndex(261784);
                    // TryParse overwrites the preset value, so text such as "abc" yields 0 and the
                    // equality is made against 0 rather than skipped.
                    int.TryParse(this.searchTextEdit.Text, out StatusTitulo);
                    Consulta.Add(Restrictions.Eq(StringTable.GetString(11224), StatusTitulo));
                    break;
                case 3:
                    TiraDias = IntConstants.GetIndex(261788);
                    // Same parsing rule as case 2: a non-numeric entry compares the property
                    // against 0.
                    bool Testa = int.TryParse(this.searchTextEdit.Text, out TiraDias);
                    Consulta.Add(Restrictions.Eq(StringTable.GetString(497628), TiraDias));
                    break;
                case 4:
                    CompletoReceberPagarCodigoPlano = "";
                    CompletoReceberPagarCodigoPlano = this.searchTextEdit.Text;
                    // Like without a MatchMode passes the text as the pattern unchanged, so "12"
                    // matches only exactly "12" unless the user types wildcards.
                    Consulta.Add(Restrictions.Like(StringTable.GetString(263106), CompletoReceberPagarCodigoPlano));
                    break;
                case 5:
                    if (!string.IsNullOrEmpty(this.searchTextEdit.Text))
                    {
                        Consulta.CreateAlias(StringTable.GetString(7308), StringTable.GetString(7308));
                        Consulta.Add(Restrictions.Eq(StringTable.GetString(42756), SingletonHolder11721.Invoke(this.searchTextEdit.Text)));
                    }
                    break;
            }

            // MinValue and MaxValue make the range clauses below span every date when the date
            // filter sits at its excluded index; rows with a null date still fail BETWEEN.
            Inicio = DateTime.MinValue;
            Fim = DateTime.MaxValue;
            if (this.cmbFiltroData.SelectedIndex != IntConstants.GetIndex(261792))
            {
                // Only the date part is kept, so 10:30 on a day becomes midnight of that day.
                Data = this.dateFinal.DateTime;
                Inicio = Data.Date;
                Data = this.dateInicial.DateTime;
                Fim = Data.Date;
            }

            if (this.cmbPeriodo.SelectedIndex == IntConstants.GetIndex(261796))
            {
                Campo = this.tipoReceberPagar == TipoReceberPagarEnum.Receber ? StringTable.GetString(497664) : StringTable.GetString(497653);
                // This period is written as raw SQL, so the chosen name goes straight into the SQL
                // text; both dates are formatted with the same pattern.
                Consulta.Add(Expression.Sql(string.Format(StringTable.GetString(497679), Campo, Inicio.ToString(StringTable.GetString(192334)), Fim.ToString(StringTable.GetString(192334)))));
            }
            else if (this.cmbPeriodo.SelectedIndex == IntConstants.GetIndex(261800))
            {
                // The other periods use a mapped property with Between, which is inclusive at both
                // ends.
                Agrupa = (int)this.tipoReceberPagar == IntConstants.GetIndex(261804) ? StringTable.GetString(261223) : StringTable.GetString(261188);
                Consulta.Add(Restrictions.Between(Agrupa, Inicio, Fim));
            }
            else
            {
                // Index 0 picks one property, and any other index not matched above picks the
                // other.
                Busca = this.cmbPeriodo.SelectedIndex == 0 ? StringTable.GetString(31557) : StringTable.GetString(9549);
                Consulta.Add(Restrictions.Between(Busca, Inicio, Fim));
            }

            Consulta.AddOrder(new Order(StringTable.GetString(11224), IntConstants.GetIndex(261808) != 0));
            // List() runs the query at this point and returns a non-generic IList.
            return Consulta.List();
        }

        private void ProcessarSelecao(object sender, ItemClickEventArgs e)
        {
            IEnumerable<ReceberPagar> Recebido30 = null;
            IEnumerator<ReceberPagar> enumerator = null;
            try
            {
                // OfType drops entries that are not ReceberPagar. If the data source is not an
                // IList, the cast gives null, OfType throws, and the catch below reports it.
                IEnumerable<ReceberPagar> Recebido = (this.gridResultados.DataSource as IList).OfType<ReceberPagar>();

                // Recebido30 is lazy, so each Count, ToList and enumeration below re-runs
                // IsEntryMatch over the current data source.
                Recebido30 = Recebido.Where(PredicateCache.Instance.IsEntryMatch);

                if (Recebido30.Count() == 0)
                {
                    System.Windows.Forms.DialogResult Busca = XtraMessageBox.Show(StringTable.GetString(497875), StringTable.GetString(262259), (MessageBoxButtons)IntConstants.GetIndex(261868), (MessageBoxIcon)IntConstants.GetIndex(261872));
                    return;
                }

                // Stops with a message when more matching entries than the allowed number pass
                // IsEntryInStatus.
                if (Recebido30.Where(PredicateCache.Instance.IsEntryInStatus).Count() > IntConstants.GetIndex(261876))
                {
                    System.Windows.Forms.DialogResult Data = XtraMessageBox.Show(StringTable.GetString(497962), StringTable.GetString(262259), (MessageBoxButtons)IntConstants.GetIndex(261880), (MessageBoxIcon)IntConstants.GetIndex(261884));
                    return;
                }

                // Per-item work runs only if StaticHolder31's result on the materialized list
                // equals the expected value; otherwise the method ends without a message.
                if ((int)StaticHolder31.Invoke(SingletonHolder322.Invoke(Recebido30.ToList())) == IntConstants.GetIndex(261888))
                {
                    // The finally disposes the enumerator even if a call throws. The exception
                    // then reaches the catch, leaving earlier items processed and the grid calls
                    // skipped.
                    enumerator = Recebido30.GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            SelfInstanceHolder008.Invoke(enumerator.Current, IntConstants.GetIndex(261892) != 0);
                        }
                    }
                    finally
                    {
                        if (enumerator != null)
                        {
                            enumerator.Dispose();
                        }
                    }

                    // The grid calls run once, after every item has been handled.
                    InstanceHolder1238.Invoke(this.gridResultados);
                    SingletonHolder011.Invoke(this.gridResultados, IntConstants.GetIndex(261896) != 0);
                }
            }
            catch (System.Exception error)
            {
                // Any exception ends here as a message box, and nothing is rethrown, so the click
                // handler returns normally.
                XtraMessageBox.Show(SingletonHolder12615.Invoke(error), StringTable.GetString(261519), (MessageBoxButtons)IntConstants.GetIndex(261900), (MessageBoxIcon)IntConstants.GetIndex(261904));
            }
        }

        /// <summary>
        /// Passes the grid to two calls in this order; sender and arguments are ignored.
        /// </summary>
        private void ConfigurarGrade(object sender, EventArgs e)
        {
            StaticHolder1282.Invoke(this.gridResultados);
            StaticHolder0892.Invoke(this.gridResultados);
        }
    }
}
