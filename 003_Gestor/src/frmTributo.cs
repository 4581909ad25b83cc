/*
 * Saves the record currently bound to bsDados through TributoServico, after Validar runs, and only
 * when the configuration's UsaIBPT flag is on; the designer half lays out the rate fields and
 * deduction grid.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Gestor.Modelos;
using NFe.Classes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Gestor
{
    public partial class frmTributo : Gestor.Padrao.JanelaPadrao
    {
        public frmTributo()
        {
            InitializeComponent();
            ConfigurarJanela("Validação");
        }
        private void frmTributo_Load(object sender, EventArgs e)
        {
        }
        public override void Salvar()
        {
            Validar();
            // With UsaIBPT off, nothing is saved here.
            if (AppInfo.Configuracao.UsaIBPT)
            {
                // TributoServico.Salvar takes a list, so the single current record is wrapped in
                // one.
                var tributos = new List<Gestor.Modelos.Tributo>();
                tributos.Add(bsDados.Current as Gestor.Modelos.Tributo);
                TributoServico.Salvar(tributos);
            }
        }
    }
}
