/*
 * Shows one audit record read-only in fields bound to it, closing with OK.
 */
using System;
using System.Windows.Forms;
using Gestor.Views.Core;
using Gestor.Models.Sistema;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

namespace Gestor.Views.Sistema
{
    public partial class frmAuditoriaDetalhe : JanelaSemDados
    {
		public frmAuditoriaDetalhe(RegistroLog registro)
		{
			InitializeComponent();
            registroLogBindingSource.DataSource = registro;
			// Turns bare "\n" into "\r\n" so the memo shows line breaks; Descricao must not be
			// null.
			registro.Descricao = registro.Descricao.Replace("\n", "\r\n");
		}

		private void btnFechar_Click(object sender, EventArgs e)
		{
			Close(DialogResult.OK);
		}
	}
}
