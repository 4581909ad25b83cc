/*
 * Builds and runs the query that loads payable or receivable records for this list form.
 * CarregarRegistros assembles a base query from text fragments fetched by number through
 * FormularioPrincipal.GetTexto, choosing the date field by whether tipoEntidade is Pagar or
 * Receber. It then adds one condition to a FiltroSQL for each filled-in control: checked options,
 * number, document, period, selected titles, person, status and a check box. The conditions are
 * joined into one clause, appended only when non-blank, and the rows are mapped to tipoEntidade
 * through Dapper on the shared connection, with every value carried inside the query text.
 */
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using Gestor.Controles;
using Gestor.Models.Fiscal;
using Gestor.Models.Financeiro;
using Gestor.Models.Pessoas;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Gestor.Utilitarios;
using Gestor.Views.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using Dapper;
using MySql.Data.MySqlClient;

namespace Gestor.Listagens
{
    public partial class frmListaPagarReceber : ListaPadrao
    {

        public override IList CarregarRegistros()
        {
            // When the control holds a Pessoa and the flag is set, the last used period is
            // restored once; clearing the flag keeps later reloads from overwriting the period the
            // user picks.
            if (c079267d32722a76087615eed4dbb1acf.EditValue is Pessoa && ca210c807e9e1dba9c4bde46ed465a8a4)
            {
                filtroPeriodo.SelecionarUltimoFiltroUtilizado(Modelo.Usuario.InformacaoUsuario(291));
                ca210c807e9e1dba9c4bde46ed465a8a4 = false;
            }

            // Montar filtro de busca
            string campoData = Sistema.TextoMaiusculo(tipoEntidade, null, FormularioPrincipal.GetTexto(502, 5));

            // Campo de data do filtro - dinamico
            string campoDataTitulo = String.Empty;
            // Only Pagar gets the first title-date text; every other type, Receber included, gets
            // the second.
            if (tipoEntidade == typeof(Pagar))
            {
                campoDataTitulo = FormularioPrincipal.GetTexto(502, 1);
            }
            else
            {
                campoDataTitulo = FormularioPrincipal.GetTexto(502, 6);
            }

            string query = String.Concat(new string[]
            {
                FormularioPrincipal.GetTexto(502, 2),
                campoData,
                FormularioPrincipal.GetTexto(502, 3),
                campoDataTitulo,
                FormularioPrincipal.GetTexto(502, 4)
            });

            // Only Receber receives an extra fragment, placed on its own line after the base
            // query.
            if (tipoEntidade == typeof(Receber))
            {
                query = String.Concat(query, Environment.NewLine, FormularioPrincipal.GetTexto(502, 7));
            }

            var filtro = new FiltroSQL();

            // Runs only when at least one option is checked; items are read by positions 0, 1 and
            // 2, so the list needs three items. Each checked item becomes an OR alternative in a
            // nested filter, and that filter joins the main one as a single condition: with items
            // 0 and 2 checked, the condition holds two alternatives.
            if (cbTitulos != null && cf71926778de1d0d4d1de2e43258f2c16.Properties.Items.Cast<CheckedListBoxItem>().Count(i => i.CheckState == CheckState.Checked) > 0)
            {
                FiltroSQL filtroEquip = new FiltroSQL();

                if (cf71926778de1d0d4d1de2e43258f2c16.Properties.Items[0].CheckState == CheckState.Checked)
                {
                    FiltroSQLComando.AddParametroOu(filtroEquip, FormularioPrincipal.GetTexto(502, 10));
                }
                if (cf71926778de1d0d4d1de2e43258f2c16.Properties.Items[1].CheckState == CheckState.Checked)
                {
                    FiltroSQLComando.AddParametroOu(filtroEquip, FormularioPrincipal.GetTexto(502, 11));
                }
                if (cf71926778de1d0d4d1de2e43258f2c16.Properties.Items[2].CheckState == CheckState.Checked)
                {
                    FiltroSQLComando.AddParametroOu(filtroEquip, FormularioPrincipal.GetTexto(502, 12));
                }

                FiltroSQLComando.AddParametro(filtro, filtroEquip);
            }

            if (!String.IsNullOrWhiteSpace(txtNumero.Text))
            {
                // TryParse leaves numero at 0 on non-numeric text, so "12a" still adds the
                // condition, with 0.
                int numero = 0;
                int.TryParse(txtNumero.Text, out numero);
                FiltroSQLComando.AddParametro(filtro, String.Format(FormularioPrincipal.GetTexto(502, 8), numero));
            }

            if (!String.IsNullOrWhiteSpace(txtDocumento.Text))
            {
                if (tipoEntidade == typeof(Receber))
                {
                    // For Receber the text is parsed as a whole number, and non-numeric text
                    // gives 0; for other types it is escaped and appended as text.
                    int documento = 0;
                    int.TryParse(txtDocumento.Text, out documento);
                    FiltroSQLComando.AddParametro(filtro, String.Format(FormularioPrincipal.GetTexto(502, 9), documento));
                }
                else
                {
                    // For non-Receber types the raw text is escaped with MySqlHelper.EscapeString
                    // before being concatenated after its fragment.
                    FiltroSQLComando.AddParametro(filtro, String.Concat(FormularioPrincipal.GetTexto(502, 16), MySqlHelper.EscapeString(txtDocumento.Text)));
                }
            }

            #region INFO PERIODO
            // DATA
            DateTime dtInicio = filtroPeriodo.DataInicial;
            // Both period dates are turned into text with the same format string before being
            // placed in the query.
            string formattedDI = dtInicio.ToString(FormularioPrincipal.GetTexto(526, 3));

            DateTime dtFim = filtroPeriodo.DataFinal;
            string formattedDF = dtFim.ToString(FormularioPrincipal.GetTexto(526, 3));
            #endregion

            // The AteHoje choice builds its condition with the title date field used twice around
            // the formatted start and end dates.
            if (filtroPeriodo.Selecionado == FiltroNFePeriodo.AteHoje)
            {
                FiltroSQLComando.AddParametro(filtro, String.Concat(new string[]
                {
                    FormularioPrincipal.GetTexto(502, 18),
                    campoDataTitulo,
                    FormularioPrincipal.GetTexto(502, 17),
                    campoDataTitulo,
                    FormularioPrincipal.GetTexto(502, 19),
                    formattedDI,
                    FormularioPrincipal.GetTexto(502, 20),
                    formattedDF,
                    FormularioPrincipal.GetTexto(526, 4)
                }));
            }
            else
            {
                // A Selecionado of 0 takes the first modifier text and any other value the second;
                // both then share the same range built from the two dates.
                string modificadorCampoData = filtroPeriodo.Selecionado == 0 ? FormularioPrincipal.GetTexto(502, 13) : FormularioPrincipal.GetTexto(502, 14);
                FiltroSQLComando.AddParametro(filtro, String.Concat(new string[]
                {
                    modificadorCampoData,
                    FormularioPrincipal.GetTexto(502, 15),
                    formattedDI,
                    FormularioPrincipal.GetTexto(502, 20),
                    formattedDF,
                    FormularioPrincipal.GetTexto(526, 1)
                }));
            }

            // Collects the values of checked items that are Titulo objects; the sequence is lazy
            // and is enumerated again by Count and by Join.
            IEnumerable<Titulo> titulos = cbTitulos.Properties.GetItems().Cast<CheckedListBoxItem>()
                .Where(i => i.CheckState == CheckState.Checked)
                .Select(i => i.Value)
                .OfType<Titulo>();
            if (titulos.Count() > 0)
            {
                // Ids are joined with a separator text, so titles with Ids 4 and 9 give "4",
                // separator, "9" inside the condition.
                string ids = string.Join(FormularioPrincipal.GetTexto(238), titulos.Select(t => t.Id));
                FiltroSQLComando.AddParametro(filtro, String.Concat(FormularioPrincipal.GetTexto(526, 5), ids, FormularioPrincipal.GetTexto(296, 1)));
            }

            if (c079267d32722a76087615eed4dbb1acf.EditValue != null)
            {
                // Any non-null value is converted with Convert.ToInt32 and formatted into the
                // condition.
                FiltroSQLComando.AddParametro(filtro, String.Format(FormularioPrincipal.GetTexto(526, 6), Convert.ToInt32(c079267d32722a76087615eed4dbb1acf.EditValue)));
            }

            // FILTRO DE PESSOA
            Pessoa pessoa = lkpPessoa.EditValue as Pessoa;
            if (pessoa != null)
            {
                FiltroSQLComando.AddParametro(filtro, String.Format(FormularioPrincipal.GetTexto(526, 2), pessoa.Id));
            }

            // FILTRO STATUS
            if (cbStatus.Properties.Items.Cast<CheckedListBoxItem>().Count(i => i.CheckState == CheckState.Checked) == 1)
            {
                // Status is filtered only when exactly one item is checked; with none or both
                // checked no condition is added. Item 0 picks the first text, otherwise the second
                // is used.
                if (cbStatus.Properties.Items[0].CheckState == CheckState.Checked)
                {
                    FiltroSQLComando.AddParametro(filtro, FormularioPrincipal.GetTexto(526, 7));
                }
                else
                {
                    FiltroSQLComando.AddParametro(filtro, FormularioPrincipal.GetTexto(526, 8));
                }
            }

            if (c2c965558715a88254551704ce2dfa21c.Checked)
            {
                FiltroSQLComando.AddParametro(filtro, FormularioPrincipal.GetTexto(526, 9));
            }

            // DEFININDO FILTRO COM OPCIONAIS
            string where = FiltroSQLComando.ObterStringParametros(filtro);
            // An empty filter leaves the query without the joining fragment and any conditions.
            if (!String.IsNullOrWhiteSpace(where))
            {
                query = String.Concat(query, FormularioPrincipal.GetTexto(294, 1), where);
            }

            // Dapper's non-generic Query maps each row to tipoEntidade with buffering on, and
            // ToList returns the rows as an IList.
            return FormularioPrincipalBanco.Conexao.Query(tipoEntidade, query, null, null, true, null, null).ToList();
        }
    }
}
