/*
 * Edits one ConfiguracaoRelatorio through editors bound to it, and each change is written back at
 * once. The report lookup's list depends on the Objeto choice: index 0 uses
 * AppInfo.ListaRelatorios, and any other index asks RelatorioController for all reports. The list
 * is loaded when the form loads and reloaded whenever that choice changes.
 */
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Navigation;
using Gestor.Controllers.Sistema;
using Gestor.Models.Relatorios;
using Gestor.Models.Sistema;
using Gestor.Services;
using Gestor.Views.Core;
using Newtonsoft.Json;
using SharpBal.CoreBO.Abstracts;
using System;
using System.CodeDom;
using System.Collections.Generic;
using Telerik.WinControls.UI;

namespace Gestor.Views.Relatorios
{
    public partial class frmAdicionarEditarConfiguracaoRelatorio : JanelaSemDados
    {
        RelatorioController relatorioController = new RelatorioController();

        public frmAdicionarEditarConfiguracaoRelatorio (ConfiguracaoRelatorio configuracao)
        {
            InitializeComponent();
            // InitializeComponent must run first, because it creates the binding source that the
            // edited object is added to.
            configuracaoBindingSource.Add(configuracao);
        }

        private List<Relatorio> CarregarTodosRelatorios()
        {
            return AppInfo.ListaRelatorios;
        }

        private void CarregarDados()
        {
            // Index 0 is the "Padrão" item, and "Personalizado" (index 1) queries the controller
            // instead.
            if (cbObjeto.SelectedIndex == 0)
                slMensagem.Properties.DataSource = CarregarTodosRelatorios();
            else
                slMensagem.Properties.DataSource = relatorioController.GetAll<Relatorio>("", null);
        }

        private void frmAdicionarEditarConfiguracaoRelatorio_Load(object sender, EventArgs e)
        {
            slUsuario.Properties.DataSource = AppInfo.ListaUsuarios;
            CarregarDados();
        }

        private void cbObjeto_EditValueChanged(object sender, EventArgs e)
        {
            CarregarDados();
        }

        private void Salvar()
        { }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }
    }
}
