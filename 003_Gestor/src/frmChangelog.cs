/*
 * Changelog window based on JanelaSemDados; its Load handler passes any exception to
 * Funcoes.TratarException and then rethrows it.
 */
using DevExpress.XtraEditors;
using Gestor.Padrao;
using System;

namespace Gestor
{
    public partial class frmChangelog : Padrao.JanelaSemDados
    {
        public frmChangelog()
        {
            InitializeComponent();
        }

        private void frmChangelog_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Funcoes.TratarException(ex, this, sender, e);
                throw;
            }
        }
    }
}
