/*
 * A user control that loads every ClassificacaoTributaria row from the current NHibernate session
 * when it is built and keeps them in memory. It also offers a private lookup that filters that
 * list by the leading digits of a typed value. The constructor runs InitializeComponent first and
 * CarregarTributos second, so the list is filled before the control can be used. Every member
 * wraps its body in try/catch, logs the exception through Log.log with this control and the
 * relevant value, then rethrows with a bare throw so the caller still sees the original stack
 * trace.
 */
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Gestor.Modelos;
using NHibernate;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Gestor.Forms.Tributos
{
    public partial class frmRegraTributoAvancado : EditFormUserControl
    {
        /// <summary>
        /// Backing store for _classificacaoTributarias. It holds the list that CarregarCsts
        /// filters. It is null until CarregarTributos or the public setter assigns it.
        /// </summary>
        private IList<ClassificacaoTributaria> listaClassificacaoTributarias;
        private IContainer components;
        /// <summary>
        /// DevExpress data layout controls, group panels, layout items, empty spacers and editors
        /// (text, combo box and search lookup with grid views and columns) that make up the form's
        /// visible fields.
        /// </summary>
        private DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private GroupControl groupControl1;
        private DataLayoutControl dataLayoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private GroupControl groupControl2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private DataLayoutControl dataLayoutControl3;
        private LayoutControlGroup layoutControlGroup3;
        private ComboBoxEdit comboBoxEdit1;
        private LayoutControlItem layoutControlItem3;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private TextEdit textEdit3;
        private LayoutControlItem layoutControlItem6;
        private TextEdit textEdit4;
        private LayoutControlItem layoutControlItem7;
        private TextEdit textEdit5;
        private LayoutControlItem layoutControlItem8;
        private TextEdit textEdit6;
        private TextEdit textEdit7;
        private TextEdit textEdit8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private TextEdit textEdit9;
        private LayoutControlItem layoutControlItem12;
        private EmptySpaceItem emptySpaceItem1;
        private TextEdit textEdit10;
        private TextEdit textEdit11;
        private TextEdit textEdit12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private DataLayoutControl dataLayoutControl4;
        private GroupControl groupControl3;
        private DataLayoutControl dataLayoutControl5;
        private LayoutControlGroup layoutControlGroup4;
        private GroupControl groupControl4;
        private DataLayoutControl dataLayoutControl6;
        private TextEdit textEdit13;
        private TextEdit textEdit14;
        private ComboBoxEdit comboBoxEdit2;
        private TextEdit textEdit15;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private DataLayoutControl dataLayoutControl7;
        private GroupControl groupControl5;
        private DataLayoutControl dataLayoutControl8;
        private LayoutControlGroup layoutControlGroup7;
        private GroupControl groupControl6;
        private DataLayoutControl dataLayoutControl9;
        private TextEdit textEdit16;
        private TextEdit textEdit17;
        private ComboBoxEdit comboBoxEdit3;
        private TextEdit textEdit18;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private ComboBoxEdit comboBoxEdit4;
        private SearchLookUpEdit searchLookUpEdit1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private TextEdit textEdit19;
        private TextEdit textEdit20;
        private TextEdit textEdit21;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem6;
        private DataLayoutControl dataLayoutControl10;
        private GroupControl groupControl7;
        private DataLayoutControl dataLayoutControl11;
        private TextEdit textEdit22;
        private TextEdit textEdit23;
        private TextEdit textEdit24;
        private TextEdit textEdit25;
        private ComboBoxEdit comboBoxEdit5;
        private SearchLookUpEdit searchLookUpEdit2;
        private GridView gridView2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private LayoutControlGroup layoutControlGroup10;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private EmptySpaceItem emptySpaceItem7;
        private GroupControl groupControl8;
        private DataLayoutControl dataLayoutControl12;
        private TextEdit textEdit26;
        private TextEdit textEdit27;
        private ComboBoxEdit comboBoxEdit6;
        private TextEdit textEdit28;
        private TextEdit textEdit29;
        private TextEdit textEdit30;
        private TextEdit textEdit31;
        private TextEdit textEdit32;
        private TextEdit textEdit33;
        private TextEdit textEdit34;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem41;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem43;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem46;
        private EmptySpaceItem emptySpaceItem8;
        private LayoutControlGroup layoutControlGroup12;
        private LayoutControlItem layoutControlItem47;
        private LayoutControlItem layoutControlItem48;
        private EmptySpaceItem emptySpaceItem9;
        private DataLayoutControl dataLayoutControl13;
        private GroupControl groupControl9;
        private DataLayoutControl dataLayoutControl14;
        private TextEdit textEdit35;
        private TextEdit textEdit36;
        private TextEdit textEdit37;
        private TextEdit textEdit38;
        private TextEdit textEdit39;
        private ComboBoxEdit comboBoxEdit7;
        private SearchLookUpEdit searchLookUpEdit3;
        private GridView gridView3;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private LayoutControlGroup layoutControlGroup13;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem53;
        private EmptySpaceItem emptySpaceItem10;
        private GroupControl groupControl10;
        private DataLayoutControl dataLayoutControl15;
        private TextEdit textEdit40;
        private TextEdit textEdit41;
        private ComboBoxEdit comboBoxEdit8;
        private TextEdit textEdit42;
        private TextEdit textEdit43;
        private TextEdit textEdit44;
        private TextEdit textEdit45;
        private TextEdit textEdit46;
        private TextEdit textEdit47;
        private TextEdit textEdit48;
        private LayoutControlGroup layoutControlGroup14;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem55;
        private LayoutControlItem layoutControlItem56;
        private LayoutControlItem layoutControlItem57;
        private LayoutControlItem layoutControlItem58;
        private LayoutControlItem layoutControlItem59;
        private LayoutControlItem layoutControlItem60;
        private LayoutControlItem layoutControlItem61;
        private LayoutControlItem layoutControlItem62;
        private LayoutControlItem layoutControlItem63;
        private EmptySpaceItem emptySpaceItem11;
        private LayoutControlGroup layoutControlGroup15;
        private LayoutControlItem layoutControlItem64;
        private LayoutControlItem layoutControlItem65;
        private EmptySpaceItem emptySpaceItem12;
        private DataLayoutControl dataLayoutControl16;
        private GroupControl groupControl11;
        private DataLayoutControl dataLayoutControl17;
        private TextEdit textEdit49;
        private TextEdit textEdit50;
        private TextEdit textEdit51;
        private TextEdit textEdit52;
        private TextEdit textEdit53;
        private ComboBoxEdit comboBoxEdit9;
        private SearchLookUpEdit searchLookUpEdit4;
        private GridView gridView4;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private LayoutControlGroup layoutControlGroup16;
        private LayoutControlItem layoutControlItem66;
        private LayoutControlItem layoutControlItem67;
        private LayoutControlItem layoutControlItem68;
        private LayoutControlItem layoutControlItem69;
        private LayoutControlItem layoutControlItem70;
        private EmptySpaceItem emptySpaceItem13;
        private GroupControl groupControl12;
        private DataLayoutControl dataLayoutControl18;
        private TextEdit textEdit54;
        private TextEdit textEdit55;
        private ComboBoxEdit comboBoxEdit10;
        private TextEdit textEdit56;
        private TextEdit textEdit57;
        private TextEdit textEdit58;
        private TextEdit textEdit59;
        private TextEdit textEdit60;
        private TextEdit textEdit61;
        private TextEdit textEdit62;
        private LayoutControlGroup layoutControlGroup17;
        private LayoutControlItem layoutControlItem71;
        private LayoutControlItem layoutControlItem72;
        private LayoutControlItem layoutControlItem73;
        private LayoutControlItem layoutControlItem74;
        private LayoutControlItem layoutControlItem75;
        private LayoutControlItem layoutControlItem76;
        private LayoutControlItem layoutControlItem77;
        private LayoutControlItem layoutControlItem78;
        private LayoutControlItem layoutControlItem79;
        private LayoutControlItem layoutControlItem80;
        private EmptySpaceItem emptySpaceItem14;
        private LayoutControlGroup layoutControlGroup18;
        private LayoutControlItem layoutControlItem81;
        private LayoutControlItem layoutControlItem82;
        private EmptySpaceItem emptySpaceItem15;

        /// <summary>
        /// The order of these two calls matters. If CarregarTributos throws, the exception is
        /// logged and then escapes the constructor, so no control instance is produced.
        /// </summary>
        public frmRegraTributoAvancado()
        {
            InitializeComponent();
            // Runs the database query during construction. GDASession.sessaoAtual must therefore
            // already hold a usable session whenever this control is created.
            CarregarTributos();
        }

        /// <summary>
        /// Exposes the shared session held in GDASession.sessaoAtual rather than opening a new one.
        /// Every query made here runs on that same session.
        /// </summary>
        public ISession Sessao
        {
            get
            {
                // Any exception raised while reading the static session is logged against this
                // control and then rethrown unchanged.
                try
                {
                    return GDASession.sessaoAtual;
                }
                catch (Exception ex)
                {
                    Log.log(this, ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Public access to the cached classification list, so callers can read or replace the set
        /// that CarregarCsts searches.
        /// </summary>
        public IList<ClassificacaoTributaria> _classificacaoTributarias
        {
            get
            {
                try
                {
                    return listaClassificacaoTributarias;
                }
                catch (Exception ex)
                {
                    Log.log(this, ex);
                    throw;
                }
            }
            // Stores the reference exactly as given, with no copy. Any later change the caller
            // makes to that list is seen by the next CarregarCsts call. Assigning null makes the
            // next filter call throw.
            set
            {
                try
                {
                    listaClassificacaoTributarias = value;
                }
                catch (Exception ex)
                {
                    // The assigned value is passed to the log so the failing input can be
                    // inspected.
                    Log.log(this, ex, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns the cached classifications whose Codigo starts with the leading run of digits in
        /// valor. It never queries the database, so it depends on CarregarTributos or the setter
        /// having filled the list first. The result is always a new list, possibly empty, and never
        /// null.
        /// </summary>
        private IList<ClassificacaoTributaria> CarregarCsts(string valor)
        {
            try
            {
                var ncmBusca = String.Empty;
                // A null or blank input short-circuits to an empty list whenever
                // Utils.EhVazioOuEspacoBranco is true for it. This avoids running the filter at
                // all.
                if (Utils.EhVazioOuEspacoBranco(valor))
                {
                    return new List<ClassificacaoTributaria>();
                }
                else
                {
                    // Keeps only the digits before the first non-digit character. For example,
                    // "8471.30 x" yields "8471" and "22021000" stays whole. An input such as
                    // ".123" or " 84" yields an empty string, because its first character is not a
                    // digit.
                    ncmBusca = new String(valor.TakeWhile(char.IsDigit).ToArray());

                    // When no leading digits exist, the method returns nothing instead of
                    // filtering with an empty prefix. An empty prefix would match every code.
                    if (Utils.EhVazioOuEspacoBranco(ncmBusca))
                    {
                        return new List<ClassificacaoTributaria>();
                    }
                }

                // This is a prefix match, not an exact one. With ncmBusca "8471", codes "84713012"
                // and "8471" both match, while "18471" does not. A null cached list makes LINQ
                // throw ArgumentNullException. An entry whose Codigo is null throws
                // NullReferenceException. Either exception is then logged with valor and rethrown.
                return _classificacaoTributarias.Where(x => x.Codigo.StartsWith(ncmBusca)).ToList();
            }
            catch (Exception ex)
            {
                // The raw input is logged, not the extracted digits, so the log shows exactly what
                // the caller passed in.
                Log.log(this, ex, valor);
                throw;
            }
        }

        /// <summary>
        /// Loads the full ClassificacaoTributaria table into _classificacaoTributarias. It is
        /// called from the constructor, and the list it sets is the one CarregarCsts searches
        /// later.
        /// </summary>
        private void CarregarTributos()
        {
            // The variable is declared outside the try so the catch can log it. If the query
            // itself fails, the logged value is still null.
            IList<ClassificacaoTributaria> result = null;

            try
            {
                // An unrestricted criteria query returns every mapped ClassificacaoTributaria row
                // through the shared session. The whole table is held in memory for the lifetime
                // of the control.
                result = Sessao
                .CreateCriteria<ClassificacaoTributaria>()
                .List<ClassificacaoTributaria>();

                // The list is only assigned after the query succeeds. On failure the cached list
                // keeps its previous value, which is null during construction.
                _classificacaoTributarias = result;
            }
            catch (Exception ex)
            {
                // The exception is logged with the query result and rethrown. During construction
                // the rethrow escapes the constructor, so no control instance is produced.
                Log.log(this, ex, result);
                throw;
            }
        }
    }
}
