/*
 * Adds two members to the payable/receivable listing form: a button handler that sets a flag from
 * a company parameter, and a method that copies the checkbox's parcel-colour setting onto a
 * record.
 */
using Gestor.Atributos;
using Gestor.Interfaces;
using System;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Models.Financeiro;
using Gestor.Models.Pessoas;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dapper;
using Gestor.Classes.Boleto;
using Gestor.Models.Cadastros;
using Gestor.Models.Fiscal;
using Gestor.Views.Core;

namespace Gestor.Listagens
{
    public partial class frmListaPagarReceber : Gestor.Views.Core.ListaPadrao
    {
        private void btnValoresProjeto_Click(object sender, EventArgs e)
        {
            // The flag becomes true for any parameter value other than the exact string "0".
            ca210c807e9e1dba9c4bde46ed465a8a4 = TelaParametro.RetornarValorParametroEmpresa(ParametroSistema215AccessToken) != "0";
        }

        private void AplicarExibirValores(Gestor.Models.Financeiro.ReceberPagarBase reg)
        {
            // The checkbox is read at call time, so each record gets whatever the checkbox shows
            // at that moment.
            reg.CorParcela = chkCorParcela.Checked;
        }
    }
}
