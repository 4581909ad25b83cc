/*
 * Builds an NHibernate criteria query over Auditoria records from the form's filter inputs when
 * Confirmar is clicked, and binds the resulting list to the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using NHibernate.Linq;
using Gestor.Modelos;
using NHibernate;
using Singletons;

namespace Gestor
{
    public partial class frmAuditoria : DevExpress.XtraEditors.XtraForm
    {
        public frmAuditoria()
        {
            InitializeComponent();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Each click opens a new session and starts a fresh query, and every restriction added
            // below is ANDed, so blank inputs add nothing and all records are listed.
            ICriteria Itens = InternalHolder010.OpenSession().CreateCriteria<Auditoria>();

            if (!string.IsNullOrEmpty(txtUsuario.Text))
                Itens = Itens.Add(Restrictions.Eq("UsuarioNome", txtUsuario.Text));

            if (!string.IsNullOrEmpty(txtID.Text))
                Itens = Itens.Add(Restrictions.Eq("RegistroId", txtID.Text));

            // Checklist positions map to stored codes: Alterar→U, Apagar→D, Inserir→I; checking
            // Alterar and Inserir gives Operacao IN ('U','I').
            List<object> Operacoes = new List<object>();
            if (chkOperacao.GetItemChecked(0) == true)
                Operacoes.Add("U");
            if (chkOperacao.GetItemChecked(1) == true)
                Operacoes.Add("D");
            if (chkOperacao.GetItemChecked(2) == true)
                Operacoes.Add("I");

            if (Operacoes.Count() > 0)
                Itens = Itens.Add(Restrictions.In("Operacao", Operacoes.ToArray()));

            // Both date bounds are inclusive.
            if (!string.IsNullOrEmpty(dateInicio.Text))
                Itens = Itens.Add(Restrictions.Ge("DataTime", dateInicio.DateTime));

            if (!string.IsNullOrEmpty(dateFim.Text))
                Itens = Itens.Add(Restrictions.Le("DataTime", dateFim.DateTime));

            gridControl1.DataSource = Itens.List<Auditoria>();
        }
    }
}
