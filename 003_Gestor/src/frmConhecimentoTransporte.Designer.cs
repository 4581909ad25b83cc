#pragma warning disable 1591

using System;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmConhecimentoTransporte : Gestor.Padrao.JanelaPadrao
    {
        private void ValidateRequiredFields(Control controle, DevExpress.XtraTab.XtraTabPage marcarTabPage = null, Control[] excetoArray = null)
        {
            if (marcarTabPage != null)
            {
                tabControl.SelectedTabPage = marcarTabPage;
            }

            foreach (Control controleTela in controle.Controls.OfType<Control>().OrderBy(o => o.TabIndex))
            {
                if (excetoArray != null && excetoArray.Contains(controleTela)) continue;

                if (controleTela.DataBindings != null)
                {
                    bool valorNaoElegivel = true;
                    if (controleTela is DevExpress.XtraEditors.LookUpEdit)
                    {
                        DevExpress.XtraEditors.LookUpEdit lookupEditTela = (controleTela as DevExpress.XtraEditors.LookUpEdit);
                        valorNaoElegivel = (lookupEditTela.EditValue == null || lookupEditTela.EditValue is DBNull) ? true : false;
                    }
                    else
                    {
                        valorNaoElegivel = string.IsNullOrEmpty(controleTela.Text);
                    }

                    if (valorNaoElegivel)
                    {
                        if (marcarTabPage != null)
                        {
                            tabControl.SelectedTabPage = marcarTabPage;
                        }

                        throw new Exception("Nenhum valor encontrado no controle: " + (controleTela.DataBindings.Count > 0 ? controleTela.DataBindings[0].BindingMemberInfo.BindingPath : "Controle não mapeado: " + controleTela.Name ));
                    }
                }
                
            }
        }
    }
}
#pragma warning restore 1591
