using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Gestor.Enums;
using Gestor.Views.Core;

namespace Gestor.TelasRelatorios.Financeiro
{
    /// <summary>
    /// Base dos filtros dos relatórios de contas a receber e a pagar (frmFiltroReceber,
    /// frmFiltroPagar): período, empresa (cboEmp), visão analítica, só vendas do PDV finalizadas,
    /// canceladas e outras origens. O relatório é o da tela (Receber ou Pagar).
    /// </summary>
    public partial class frmFiltroReceberPagarBase : frmFiltroRelatorio
    {
        private bool carregandoFiliais;

        /// <summary>Linha da lista de cboEmp.</summary>
        public class TipoLiquidacao
        {
            public int Id { get; set; }
            public string Descricao { get; set; }
        }

        public frmFiltroReceberPagarBase()
        {
            InitializeComponent();
        }

        /// <summary>Verdadeiro enquanto cboEmp é preenchido: as telas ignoram a troca de valor.</summary>
        protected bool CancelarEventoComboFilial()
        {
            return carregandoFiliais;
        }

        partial void CarregarFiliais(List<TipoLiquidacao> filiais);

        private void frmFiltroReceberPagarBase_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            var filiais = new List<TipoLiquidacao>();
            CarregarFiliais(filiais);
            carregandoFiliais = true;
            cboEmp.Properties.DataSource = filiais;
            carregandoFiliais = false;
        }

        public override void GerarRelatorio()
        {
            SetFiltroPeriodo(filtroPeriodo);
            SetFiltro(cboEmp, "id_empresa", "Empresa");
            if (!ckbListarCanceladas.Checked)
            {
                // receber/pagar guardam a situação em Status, pelo nome de StatusReceberPagarEnum (ReceberMap, PagarMap).
                ParametrosSQL["@situacaoCancelada"] = StatusReceberPagarEnum.Cancelado.ToString();
                Filtro.And("Status <> @situacaoCancelada");
            }
            if (chkSomentePDVFinalizado.Visible && chkSomentePDVFinalizado.Checked)
                Filtro.And("pdv_finalizado = 1");
            if (ckbOutra.Visible && !ckbOutra.Checked)
                Filtro.And("outra_origem = 0");
            CodigoRelatorio = GetType().Name.Replace("frmFiltro", "") + (chkVisAnalitico.Checked ? "Analitico" : "");
            ExibirRelatorio();
        }
    }
}
