using FastReport;
using FastReport.Export.Pdf;
using FastReport.Export.RichText;
using Gestor.Classes;
using Gestor.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Gestor.TelasRelatorios
{
    public partial class frmGerarRelatorio : DevExpress.XtraEditors.XtraForm
    {
        string _CodigoRelatorio;

        /// <summary>
        /// Parâmetros adicionais a serem enviados para as telas
        /// </summary>
        public List<string> Parametros = new List<string>();
        public List<string> Agrupamentos = new List<string>();

        public frmGerarRelatorio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Codigo do relatorio em 4 caracteres
        /// </summary>
        public string CodigoRelatorio { get => _CodigoRelatorio; set => _CodigoRelatorio = value; }

        /// <summary>
        /// Abre a tela de impressão de relatórios
        /// </summary>
        private void btImprimirRelatorios_Click(object sender, EventArgs e)
        {
            Verbos.AbrirFormRelatorios(this);
        }

        /// <summary>
        /// Derived screens override this to build their report. The base version only sets OK,
        /// which closes the form when it is shown modally.
        /// </summary>
        public virtual void GerarRelatorio()
        {
            DialogResult = DialogResult.OK;
        }

        private void frmListagemPadrao_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Monitora as teclas pressionadas na tela
        /// </summary>
        private void frmGerarRelatorio_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so only a bare Escape or F1 matches. These keys reach
            // the form even when a child control has focus because KeyPreview is enabled.
            if (e.KeyData == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            if (e.KeyData == Keys.F1)
            {
                Verbos.AbrirFormRelatorios(this);
            }
        }

        /// <summary>
        /// Setting OK closes a modally shown form and returns OK to the caller.
        /// </summary>
        private void btGerarRelatorio_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>Nomes com que as telas derivadas encerram o filtro: como GerarRelatorio, devolvem OK a quem gera o relatório com Parametros.</summary>
        public void ExibirRelatorio() { DialogResult = DialogResult.OK; }
        public void LancarRelatorio(frmGerarRelatorio tela) { tela.DialogResult = DialogResult.OK; }
        public void GerarRelatorioPrincipal() { ExibirRelatorio(); }
        public void MontaParametrosFiltro(frmGerarRelatorio tela) { LancarRelatorio(tela); }
        public void HabilitarVisualizacao() { ExibirRelatorio(); }
    }
}
