/*
 * Builds and runs the stock-movement listing query from the form's filter controls and returns the
 * matching MovEstoque rows as a list. CarregarRegistros starts from a base select, collects
 * conditions in a FiltroSQL and appends them after a constant-true where clause. Text boxes, the
 * period control and the selected client are bound as named Dapper parameters rather than pasted
 * into the SQL. The movement button opens a screen through a profile container, and disposal
 * releases the designer components.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Gestor.Enums;
using Gestor.Models.Estoque;
using Gestor.Models.Pessoas;
using Gestor.Utilitarios;
using System;
using System.Collections;
using System.Collections.Generic;
using Dapper;
using DevExpress.XtraBars;
using System.Linq;
using System.Windows.Forms;

namespace Gestor.Listagens
{
    public partial class frmListaMovEstoque : Gestor.Views.Core.ListaPadrao
    {
        /// <summary>
        /// The SQL is assembled from the current state of the filter controls, so its result
        /// changes with each call.
        /// </summary>
        public override IList CarregarRegistros()
        {
            string from = RetornaSelect<MovEstoque>();

            // The constant-true "1=1" lets the combined filter always be appended with a leading
            // "and", whether it holds one condition or many.
            string sQuery = $"Select {from}" +
                            " where 1=1";

            FiltroSQL filtro = new FiltroSQL();

            if (!string.IsNullOrEmpty(txtConteudo.Text))
            {
                // The document must match exactly; the typed text is bound as @Conteudo.
                filtro.Add("MOV.documento = @Conteudo");
            }

            var tipoVazio = string.Empty;
            // TipoPeriodo 0, 1 and 2 keep movements with zero, positive and negative quantity; any
            // other value adds no quantity condition.
            switch (filtroPeriodo1.TipoPeriodo)
            {
                case 0:
                    tipoVazio = "MOV.quantidade = 0";
                    break;

                case 1:
                    tipoVazio = "MOV.quantidade > 0";
                    break;

                case 2:
                    tipoVazio = "MOV.quantidade < 0";
                    break;
            }

            if (!string.IsNullOrEmpty(tipoVazio))
            {
                filtro.Add(tipoVazio);
            }

            // The period condition is added on every call, so each query is bounded by PeriodoDe
            // and PeriodoAte.
            filtro.Add("MOV.data between @dia_ini and @dia_fim");

            // The lot-validity condition applies only when an option past index 0 is chosen and
            // txtCodLocalizacao has text; otherwise validity is not filtered.
            if (cb_filtraData.SelectedIndex > 0)
            {
                if (!string.IsNullOrEmpty(txtCodLocalizacao.Text))
                {
                    switch (cb_filtraData.SelectedIndex)
                    {
                        case 1:
                            // Each OR branch starts at now(), so together they cover lots expiring
                            // within the next 365 days.
                            filtro.Add("lote.validade >= now() and lote.validade <= now() + Interval 30 day" +
                                       " or lote.validade >= now() and lote.validade <= now() + Interval 60 day" +
                                       " or lote.validade >= now() and lote.validade <= now() + Interval 90 day" +
                                       " or lote.validade >= now() and lote.validade <= now() + Interval 120 day" +
                                       " or lote.validade >= now() and lote.validade <= now() + Interval 180 day" +
                                       " or lote.validade >= now() and lote.validade <= now() + Interval 365 day ");
                            break;
                        case 2:
                            // Index 2 keeps lots whose validity lies beyond one year from now.
                            filtro.Add("lote.validade > now() + Interval 365 day");
                            break;
                    }
                }
            }

            // Each checked item becomes one OR branch in a separate group, which is then added to
            // the main filter as a single condition. Items 0, 1 and 2 map to codes 1, 2 and 3, so
            // the list needs at least three items.
            if (cb_sub.Properties.Items.Cast<CheckedListBoxItem>().Count(item => item.CheckState == CheckState.Checked) > 0)
            {
                FiltroSQL filtroSub = new FiltroSQL();
                if (cb_sub.Properties.Items[0].CheckState == CheckState.Checked)
                {
                    filtroSub.AddOr("subs.codigo = 1");
                }
                if (cb_sub.Properties.Items[1].CheckState == CheckState.Checked)
                {
                    filtroSub.AddOr("subs.codigo = 2");
                }
                if (cb_sub.Properties.Items[2].CheckState == CheckState.Checked)
                {
                    filtroSub.AddOr("subs.codigo = 3");
                }

                filtro.Add(filtroSub);
            }

            // Same pattern as the sub-group filter: items 0 and 1 map to category codes 1 and 2.
            if (cb_cat.Properties.Items.Cast<CheckedListBoxItem>().Count(item => item.CheckState == CheckState.Checked) > 0)
            {
                FiltroSQL filtroCat = new FiltroSQL();
                if (cb_cat.Properties.Items[0].CheckState == CheckState.Checked)
                {
                    filtroCat.AddOr("cat.codigo = 1");
                }
                if (cb_cat.Properties.Items[1].CheckState == CheckState.Checked)
                {
                    filtroCat.AddOr("cat.codigo = 2");
                }

                filtro.Add(filtroCat);
            }

            if (!string.IsNullOrEmpty(txtCodUsuario.Text))
            {
                filtro.Add("usu.codigo = @CodUsuario");
            }

            if (filtroCliente1.ClienteSelecionado() != null)
            {
                filtro.Add("MOV.id_pessoa = @Cliente");
            }

            string filtroSQL = filtro.ObterFiltroSQL();
            if (!string.IsNullOrEmpty(filtroSQL))
            {
                sQuery += Environment.NewLine + " and " + filtroSQL;
            }

            // Cliente becomes null when the selection is not a Pessoa. That parameter is
            // referenced only when a client is selected.
            return ConnTools.SelectConnection.Query<MovEstoque>(sQuery, new
            {
                Conteudo = txtConteudo.Text,
                CodLocalizacao = txtCodLocalizacao.Text,
                Localizacao = "%" + txtCodLocalizacao.Text + "%",
                dia_ini = filtroPeriodo1.PeriodoDe,
                dia_fim = filtroPeriodo1.PeriodoAte,
                CodUsuario = txtCodUsuario.Text,
                Cliente = (filtroCliente1.ClienteSelecionado() as Pessoa)?.Id
            }).ToList();
        }
        private void BtnMovimentacao(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The container is disposed when the block ends, including on early return and after
            // errors.
            using (var formContainer = ControleFormPerfil.ObterControleDownForm())
            {
                if (formContainer.ContainerPerfil == null) return;

                try
                {
                    AbrirTelaPerfilAtivo<frmPrincipal>(() => formContainer.ContainerPerfil.Mostrar(), "");
                }
                catch (Exception ex)
                {
                    // Any exception from opening the screen is reported through ErroHandler using
                    // only its message.
                    ErroHandler.SetMensagemErroBack("", ex.Message);
                }
            }
        }

        private void BtnPerda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Designer components are disposed only when disposing is true, and the base class is
        /// always called afterwards.
        /// </summary>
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
    }
}
