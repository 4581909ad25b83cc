/*
 * Shows a dialog for choosing a parent cost center from every CentroCusto the shared
 * Principal.Sessao query returns, with an extra "Nenhum" entry listed first and preselected.
 * Próximo copies the chosen row into the public CentroCustoPai field and closes with OK. Cancelar
 * closes with Cancel, so callers should read CentroCustoPai only after an OK result.
 */
using Gestor;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Gestor
{
    public partial class frmCentroCustoPai : DevExpress.XtraEditors.XtraForm
    {
        public CentroCusto CentroCustoPai;
        public frmCentroCustoPai()
        {
            InitializeComponent();

            //carregando o centro pai
            var qCentroCustos = Principal.Sessao.QueryOver<CentroCusto>();
            var lstCentroCsutoPai = qCentroCustos.List();

            //criando um centro custe vazio caso o usuário nao queira selecionar pai
            CentroCusto cctemp = new CentroCusto();
            cctemp.Descricao = "Nenhum";
            // Index 0 places the placeholder at the top of the list, ahead of the loaded records.
            lstCentroCsutoPai.Insert(0, cctemp);
            bsCentroCustoPai.DataSource = lstCentroCsutoPai;

            cCentroCustoPai.EditValue = cctemp;
        }

        private void frmCentroCustoPai_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch(Exception ex) 
            {
                Funcoes.TratarException(ex, this, sender, e);
                throw;
            }
        }

        private void proximo_Click(object sender, EventArgs e)
        {
            try
            {
                // Picking "Nenhum" yields the new unsaved placeholder object, not null; the
                // as-cast gives null only when the selected row is not a CentroCusto.
                CentroCustoPai = cCentroCustoPai.GetSelectedDataRow() as CentroCusto;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Funcoes.TratarException(ex, this, sender, e);
                // Rethrowing after TratarException keeps the original stack trace for the caller.
                throw;
            }
        }

        private void cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                Funcoes.TratarException(ex, this, sender, e);
                throw;
            }
        }
    }
}
