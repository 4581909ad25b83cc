/*
 * Edits one fiscal rule: loading lists every AjusteFiscalItemTipo from the session into a binding
 * source, and saving commits pending editor values, then persists the rule bound in bsDados.
 */
using System;
using System.Collections.Generic;
using Gestor.Modelos;
using NHibernate;

namespace Gestor
{
    public partial class frmRegraFiscal : Padrao.JanelaPadrao
    {
        public frmRegraFiscal()
        {
            InitializeComponent();
        }

        private void cobUfOrigem_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void frmRegraFiscal_Load(object sender, EventArgs e)
        {
            bsAjusteFiscalItemTipo.DataSource = Session.CreateCriteria<AjusteFiscalItemTipo>().List<AjusteFiscalItemTipo>();
        }

        public override void Salvar()
        {
            // Writes pending editor values into the bound rule before it is saved.
            ValidateChildren();

            // Nothing is saved while AppInfo.Configuracao is null.
            if (AppInfo.Configuracao != null)
            {
                var regras = new List<RegraFiscal>();
                regras.Add(bsDados.Current as RegraFiscal);
                regras.ForEach(regra => regra.Salvar());
            }
        }
    }
}
