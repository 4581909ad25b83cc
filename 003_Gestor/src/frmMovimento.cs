/*
 * Drives a DevExpress form for Movimento records. It reads the record that bsDados currently
 * points at, checks it against the database, saves it, and enables, disables or hides editors and
 * toolbar buttons according to its state. SalvarMovimento opens and disposes its own NHibernate
 * session, handles the Orcamento rows filtered on their Movimento property, then passes the
 * movement to session helpers. CarregarFuncionarios and ValidarMovimento query through the form's
 * session instead. CarregarFuncionarios calls AtualizarBotoes before reloading its list. Each of
 * the four methods logs its exception together with its local state and then rethrows it.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Gestor.Interfaces;
using Gestor.Modelos;
using FluentNHibernate.Utils;
using NHibernate;
using NHibernate.Criterion;
using Gestor.Enums;
using DevExpress.XtraBars;
using System.Data;
using DevExpress.XtraGrid.Columns;

namespace Gestor
{
    using Expression = System.Linq.Expressions.Expression;
    public partial class frmMovimento : Gestor.Padrao.JanelaPadrao
    {
        /// <summary>
        /// Holds components created by the designer; the fields below are the form's editors,
        /// grids, labels and toolbar items.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit textEditValor;
        private System.Windows.Forms.Label labelValor;
        private DevExpress.XtraEditors.GroupControl groupControlMovimento;
        private DevExpress.XtraEditors.TextEdit ValorEdit;
        private System.Windows.Forms.Label labelCodigo;
        /// <summary>
        /// AtualizarBotoes enables or disables this editor, and ValidarMovimento passes it to a
        /// helper when SingletonHolder11810 returns null for the movement.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit CorrentistaLookUp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCorrentista;
        private System.Windows.Forms.Label labelCorrentista;
        private DevExpress.XtraGrid.GridControl gridControlPrincipal;
        private DevExpress.XtraGrid.Views.Grid.GridView MovimentosGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataMovimento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValorMovimento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDescricaoMovimento;
        private DevExpress.XtraEditors.TextEdit textEditDescricao;
        private System.Windows.Forms.Label labelDescricao;
        private DevExpress.XtraEditors.TextEdit textEditData;
        private System.Windows.Forms.Label labelData;
        private System.Windows.Forms.Label labelTipo;
        private DevExpress.XtraEditors.TextEdit textEditObservacao;
        private System.Windows.Forms.Label labelObservacao;
        private System.Windows.Forms.Label SituacaoLabel;
        private DevExpress.XtraEditors.GroupControl groupControlDetalhes;
        private DevExpress.XtraEditors.TextEdit textEditDetalhe;
        private System.Windows.Forms.Label labelDetalhe;
        private DevExpress.XtraEditors.GroupControl groupControlOutros;
        private DevExpress.XtraEditors.TextEdit textEditOutro;
        private System.Windows.Forms.Label labelOutro;
        private DevExpress.XtraEditors.TextEdit textEditValorTotal;
        private System.Windows.Forms.Label labelValorTotal;
        private System.Windows.Forms.Label labelSaldo;
        private System.Windows.Forms.Label labelDataLancamento;
        /// <summary>
        /// Receives the Correntista list that CarregarFuncionarios loads.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceMovimentos;
        private DevExpress.XtraEditors.GroupControl groupControlCorrentista;
        private DevExpress.XtraEditors.TextEdit textEditNomeCorrentista;
        private System.Windows.Forms.Label labelNomeCorrentista;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSalvar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNomeCorrentista;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCodigoCorrentista;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNovo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExcluir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCancelar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        /// <summary>
        /// AtualizarBotoes sets this button and BotaoExcluir from the same flag, so both follow the
        /// same status test.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem BotaoAtualizar;
        private DevExpress.XtraBars.BarButtonItem BotaoExcluir;
        private System.Windows.Forms.Label labelCorrentistaBusca;
        /// <summary>
        /// AtualizarBotoes toggles this editor, and ValidarMovimento passes it to a helper when
        /// Sentinel0072 returns null for the movement.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit ContaCorrenteLookUp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFuncionario;
        private System.Windows.Forms.BindingSource FuncionariosBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNomeFuncionario;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCodigoFuncionario;
        private DevExpress.XtraEditors.LabelControl labelControlPeriodo;
        private DevExpress.XtraEditors.LabelControl labelControlStatus;
        /// <summary>
        /// AtualizarBotoes switches this item's visibility, not its enabled state.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemRemover;

        #region Construtor

        /// <summary>
        /// The designer controls must exist before the two calls that follow, because both receive
        /// the fully built form.
        /// </summary>
        public frmMovimento()
        {
            InitializeComponent();
            Singletons.SingletonHolder08614.Call(this, Singletons.StringTable.GetString(225382));
            Singletons.SingletonHolder11713.Call(this, Singletons.StringTable.GetString(225397));
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Does anything only when bsDados has a current Movimento; with no record selected it
        /// returns without opening a session. The locals are declared outside the try so the catch
        /// can pass whatever was reached to the logger. The finally disposes the session whether
        /// saving succeeded or not.
        /// </summary>
        private void SalvarMovimento(object sender, EventArgs e)
        {
            frmMovimento.MovimentoHolder holder;
            NHibernate.ISession sessao = default;
            ParameterExpression parametro = default;
            IEnumerator<Orcamento> enumerador = default;
            try
            {
                // The movement is stored in the holder's field so the query's lambda can reach it
                // as a member of a constant object.
                holder = new frmMovimento.MovimentoHolder();
                holder.Movimento = (Gestor.Modelos.Movimento)Singletons.SingletonHolder02725.Invoke(bsDados);
                if (holder.Movimento != null)
                {
                    sessao = Singletons.InternalHolder010.OpenSession();
                    NHibernate.IQueryOver<Gestor.Modelos.Orcamento, Gestor.Modelos.Orcamento> consulta = sessao.QueryOver<Gestor.Modelos.Orcamento>();
                    parametro = Singletons.Singleton090.CreateParameter(Singletons.SingletonHolder10820.GetTypeFromHandle(typeof(Gestor.Modelos.Orcamento).TypeHandle), Singletons.StringTable.GetString(223231));
                    // Builds the filter by hand. The left side reads Orcamento.Movimento from the
                    // lambda parameter, the right side reads the Movimento field of the holder
                    // instance, and the two are joined into one binary condition.
                    BinaryExpression condicao = Singletons.MarkerSlot024.Call(Singletons.Holder1443.CreatePropertyAccess(parametro, (MethodInfo)Singletons.Marker139.GetMethodFromHandle(typeof(Gestor.Modelos.Orcamento).GetMethod("get_Movimento", new Type[] { }).MethodHandle)), Singletons.Holder0733.Call(Singletons.Slot032.Call(holder, Singletons.SingletonHolder10820.GetTypeFromHandle(typeof(frmMovimento.MovimentoHolder).TypeHandle)), Singletons.StaticHolder1153.Call(typeof(frmMovimento.MovimentoHolder).GetField("Movimento").FieldHandle)));
                    // Expression.Lambda for a one-argument Func requires this array to hold
                    // exactly the parameter object used inside the condition; a different
                    // parameter object makes the lambda invalid.
                    ParameterExpression[] parametros = new ParameterExpression[Singletons.IntConstants.GetIndex(136964)];
                    parametros[Singletons.IntConstants.GetIndex(136968)] = parametro;
                    // List executes the query at once, so every matching Orcamento is loaded
                    // before the loop starts.
                    enumerador = Singletons.InstanceHolder03810.Invoke(((NHibernate.IQueryOver<Gestor.Modelos.Orcamento>)Singletons.InstanceHolder0899.Invoke(consulta, Expression.Lambda<Func<Gestor.Modelos.Orcamento, bool>>(condicao, parametros))).List<Gestor.Modelos.Orcamento>());
                    try
                    {
                        // Passes each loaded Orcamento in turn to a helper, before the movement
                        // itself is changed or stored. The finally below releases the enumerator
                        // even if a helper throws.
                        while (Singletons.BeaconSentinel.Invoke(enumerador))
                        {
                            Singletons.InstanceHolder0534.Invoke(Singletons.InstanceHolder09711.Invoke(enumerador));
                        }
                    }
                    finally
                    {
                        if (enumerador != null)
                        {
                            Singletons.InstanceHolder08610.Invoke(enumerador);
                        }
                    }
                    // Runs only after the related Orcamento rows are handled. The movement is
                    // given a StatusMovimentoEnum value, and it and the session then go to the two
                    // session helpers. The message box comes last, so it appears only if none of
                    // those steps threw.
                    Singletons.MarkerSlot090.Invoke(holder.Movimento, (Gestor.Enums.StatusMovimentoEnum)Singletons.IntConstants.GetIndex(136972));
                    Singletons.SingletonHolder06916.Invoke(sessao, holder.Movimento);
                    Singletons.SingletonHolder07510.Invoke(sessao);
                    Singletons.SingletonHolder14520.Call(Singletons.StringTable.GetString(223234), Singletons.StringTable.GetString(223301), (MessageBoxButtons)Singletons.IntConstants.GetIndex(136976), (MessageBoxIcon)Singletons.IntConstants.GetIndex(136980));
                }
            }
            catch (Exception ex)
            {
                // throw; keeps the original stack trace. The logger receives the session,
                // parameter and enumerator as they were at the failure, and any of them may still
                // be null.
                Singletons.ExceptionLogger.LogEventException(ex, this, sender, e, sessao, parametro, enumerador);
                throw;
            }
            finally
            {
                if (sessao != null)
                {
                    sessao.Dispose();
                }
            }
        }
        /// <summary>
        /// Recomputes which controls may be used, from the current movement, each time it is
        /// called; it also runs when no record is selected.
        /// </summary>
        private void AtualizarBotoes()
        {
            Gestor.Modelos.Movimento movimento = default;
            bool flag2 = default;
            try
            {
                movimento = (Gestor.Modelos.Movimento)Singletons.SingletonHolder02725.Invoke(bsDados);
                bool flag;
                // With a movement, the flag is true only when its status, read as an int, equals
                // one fixed value. Without a movement, the flag falls back to a constant.
                if (movimento != null)
                {
                    flag = ((int)Singletons.SlotHolder055.Invoke(movimento) == Singletons.IntConstants.GetIndex(136984));
                }
                else
                {
                    flag = (Singletons.IntConstants.GetIndex(136988) != 0);
                }
                flag2 = flag;
                // Turns the flag into 0 or 1 and compares it with a constant for each button, so
                // the same status test drives BotaoExcluir and BotaoAtualizar.
                Singletons.Sentinel060.Invoke(BotaoExcluir, (flag2 ? 1 : 0) == Singletons.IntConstants.GetIndex(136992));
                Singletons.Sentinel060.Invoke(BotaoAtualizar, (flag2 ? 1 : 0) == Singletons.IntConstants.GetIndex(136996));
                DevExpress.XtraBars.BarButtonItem barLargeButtonItem = barButtonItemRemover;
                int id;
                // The remove item takes the first visibility value only when all three hold: a
                // movement is selected, its status matches, and the check on AppInfo.Configuracao
                // is true. Otherwise the other visibility value is used.
                if (movimento != null && (int)Singletons.SlotHolder055.Invoke(movimento) == Singletons.IntConstants.GetIndex(137000) && Singletons.SingletonHolder04913.Invoke(AppInfo.Configuracao))
                {
                    id = Singletons.IntConstants.GetIndex(137008);
                }
                else
                {
                    id = Singletons.IntConstants.GetIndex(137004);
                }
                Singletons.SentinelHolder122.Invoke(barLargeButtonItem, (DevExpress.XtraBars.BarItemVisibility)id);
                // All three editors are switched by the same comparison: the movement's
                // SharedHolder127 value against a constant. movimento is passed here whether or
                // not it is null, so the result when nothing is selected depends on
                // SharedHolder127.
                Singletons.SingletonHolder1188.Invoke(ValorEdit, Singletons.SharedHolder127.Invoke(movimento) > Singletons.IntConstants.GetIndex(137012));
                Singletons.SingletonHolder1188.Invoke(CorrentistaLookUp, Singletons.SharedHolder127.Invoke(movimento) > Singletons.IntConstants.GetIndex(137016));
                Singletons.SingletonHolder1188.Invoke(ContaCorrenteLookUp, Singletons.SharedHolder127.Invoke(movimento) > Singletons.IntConstants.GetIndex(137020));
            }
            catch (Exception e)
            {
                // Logs the movement and the computed flag before rethrowing.
                Singletons.ExceptionLogger.LogStateException(e, this, movimento, flag2);
                throw;
            }
        }
        /// <summary>
        /// Event handler that refreshes the buttons first and then reloads Correntista rows through
        /// the form's session. Unlike SalvarMovimento, it neither opens nor disposes that session.
        /// </summary>
        private void CarregarFuncionarios(object sender, System.EventArgs e)
        {
            System.Linq.Expressions.ParameterExpression ParameterExpression = default;
            try
            {
                AtualizarBotoes();
                System.Windows.Forms.BindingSource bindingSource = bindingSourceMovimentos;
                NHibernate.IQueryOver<Gestor.Modelos.Correntista, Gestor.Modelos.Correntista> iQueryOver = Singletons.SingletonHolder09622.Call(this).QueryOver<Gestor.Modelos.Correntista>();
                ParameterExpression = Singletons.Singleton090.CreateParameter(Singletons.SingletonHolder10820.GetTypeFromHandle(typeof(Gestor.Modelos.Correntista).TypeHandle), Singletons.StringTable.GetString(29016));
                // Joins the Funcionario property with an expression built from the Inativo
                // property, both read from the same lambda parameter. This lets NHibernate
                // translate the filter into the query instead of filtering the rows in memory.
                System.Linq.Expressions.BinaryExpression binaryExpression = Singletons.DuneAnchor.Call(Singletons.Holder1443.CreatePropertyAccess(ParameterExpression, (MethodInfo)Singletons.Marker139.GetMethodFromHandle(typeof(Gestor.Modelos.Correntista).GetMethod("get_Funcionario", new Type[] { }).MethodHandle)), Singletons.SingletonHolder05924.Call(Singletons.Holder1443.CreatePropertyAccess(ParameterExpression, (MethodInfo)Singletons.Marker139.GetMethodFromHandle(typeof(Gestor.Modelos.Correntista).GetMethod("get_Inativo", new Type[] { }).MethodHandle))));
                System.Linq.Expressions.ParameterExpression[] array = new System.Linq.Expressions.ParameterExpression[Singletons.IntConstants.GetIndex(137024)];
                array[Singletons.IntConstants.GetIndex(137028)] = ParameterExpression;
                // Runs the query here, converts its results to a list and hands that list to
                // bindingSourceMovimentos; FuncionariosBindingSource is not touched.
                Singletons.SingletonHolder01117.Invoke(bindingSource, Singletons.ListConverter.Invoke(Singletons.SingletonHolder0462.Invoke(iQueryOver, Expression.Lambda<Func<Gestor.Modelos.Correntista, bool>>(binaryExpression, array))));
            }
            catch (Exception ex)
            {
                Singletons.ExceptionLogger.LogExecuteException(ex, this, sender, e, ParameterExpression);
                throw;
            }
        }
        /// <summary>
        /// Returns whether the current movement passes its checks, stopping at the first failure:
        /// no movement, a null SingletonHolder11810 value, a null Sentinel0072 value, then a count
        /// query. mostrarMensagem only affects the last check. With false, the count is still
        /// computed, but the method always reaches the final return whatever the count.
        /// </summary>
        private bool ValidarMovimento(bool mostrarMensagem = true)
        {
            Gestor.Modelos.Movimento movimento = default;
            int result = default;
            try
            {
                movimento = (Singletons.SingletonHolder02725.Invoke(bsDados) as Gestor.Modelos.Movimento);
                if (movimento == null)
                {
                    return Singletons.IntConstants.GetIndex(137032) != 0;
                }
                // Each of the two null checks shows a message, passes the matching lookup to the
                // same helper and returns, so the later checks and the query never run for an
                // incomplete record.
                if (Singletons.SingletonHolder11810.Invoke(movimento) == null)
                {
                    Singletons.SingletonHolder14520.Call(Singletons.StringTable.GetString(223338), Singletons.StringTable.GetString(223301), (MessageBoxButtons)Singletons.IntConstants.GetIndex(137036), (MessageBoxIcon)Singletons.IntConstants.GetIndex(137040));
                    Singletons.InstanceHolder0096.Invoke(CorrentistaLookUp);
                    return Singletons.IntConstants.GetIndex(137044) != 0;
                }
                if (Singletons.Sentinel0072.Invoke(movimento) == null)
                {
                    Singletons.SingletonHolder14520.Call(Singletons.StringTable.GetString(223409), Singletons.StringTable.GetString(223301), (MessageBoxButtons)Singletons.IntConstants.GetIndex(137048), (MessageBoxIcon)Singletons.IntConstants.GetIndex(137052));
                    Singletons.InstanceHolder0096.Invoke(ContaCorrenteLookUp);
                    return Singletons.IntConstants.GetIndex(137056) != 0;
                }
                // Adds four restrictions in nesting order: the two values just checked, a fixed
                // StatusMovimentoEnum value, and a wrapped restriction on the movement's
                // SharedHolder127 value, which is the same value AtualizarBotoes compares.
                NHibernate.ICriteria iCriteria = Singletons.SingletonHolder09525.Invoke(
                    Singletons.SingletonHolder09525.Invoke(
                        Singletons.SingletonHolder09525.Invoke(
                            Singletons.SingletonHolder09525.Invoke(
                                Singletons.SingletonHolder09622.Call(this).CreateCriteria<Gestor.Modelos.Movimento>(),
                                Singletons.SelfHolder004.Call(Singletons.StringTable.GetString(139913), Singletons.Sentinel0072.Invoke(movimento))),
                            Singletons.SelfHolder004.Call(Singletons.StringTable.GetString(27069), Singletons.SingletonHolder11810.Invoke(movimento))),
                        Singletons.SelfHolder004.Call(Singletons.StringTable.GetString(13878), (Gestor.Enums.StatusMovimentoEnum)Singletons.IntConstants.GetIndex(137060))),
                    Singletons.Holder1252.Call(Singletons.SelfHolder004.Call(Singletons.StringTable.GetString(11224), (object)Singletons.SharedHolder127.Invoke(movimento))));
                // A single projection over one property turns the criteria into a scalar query.
                // FutureValue<int> defers it, and reading its value on the next line executes it.
                NHibernate.Criterion.IProjection[] projecoes = new NHibernate.Criterion.IProjection[Singletons.IntConstants.GetIndex(137064)];
                projecoes[Singletons.IntConstants.GetIndex(137068)] = Singletons.SingletonHolder1504.Call(Singletons.StringTable.GetString(11224));
                result = Singletons.SlotHolder123.Invoke(Singletons.SingletonHolder083.Invoke(iCriteria, projecoes).FutureValue<int>());
                // Uses the non-short-circuit &, so both sides are evaluated. When the message is
                // shown, the count is formatted into its text.
                if (result > Singletons.IntConstants.GetIndex(137072) & mostrarMensagem)
                {
                    Singletons.SingletonHolder14520.Call(Singletons.SingletonHolder09215.Call(Singletons.StringTable.GetString(223486), result), Singletons.StringTable.GetString(223656), (MessageBoxButtons)Singletons.IntConstants.GetIndex(137076), (MessageBoxIcon)Singletons.IntConstants.GetIndex(137080));
                    return Singletons.IntConstants.GetIndex(137084) != 0;
                }
                return Singletons.IntConstants.GetIndex(137088) != 0;
            }
            catch (Exception e)
            {
                // Logs the flag, the movement and any count obtained so far, then rethrows.
                Singletons.ExceptionLogger.LogExecuteException(e, this, mostrarMensagem, movimento, result);
                throw;
            }
        }

        #endregion
    }
}
