/*
 * Event handlers for a transport document form. Changing a UF combo reloads the matching city
 * binding source through the shared NHibernate `Controlador.Session`. Each save handler has the
 * user pick a Correntista and applies it to the current `ConhecimentoTransporte`. Three of them
 * also launch it as a comprovante when the modality combo sits at the index tied to that handler.
 * Combo changes enable or disable the child controls of the related group box.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Gestor.Modelos;
using Gestor.Padrao;
using NHibernate;
using System;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmConhecimentoTransporte : JanelaPadrao
    {

        /// <summary>
        /// Every toolbar item click runs the search; the clicked item and event data are ignored.
        /// </summary>
        private void OnToolbarItemClick(object sender, ItemClickEventArgs e)
        {
            Pesquisar();
        }

        private void FilterCidadeOrigemByUf(object sender, EventArgs e)
        {
            // A blank UF keeps the previous city list bound instead of clearing it.
            if (!string.IsNullOrEmpty(cboUfOrigem.Text))
            {
                // Runs a new query on each UF change, and the resulting list replaces the binding
                // source data.
                bsCidadeOrigem.DataSource = Controlador.Session.QueryOver<Cidade>().Where(x => x.UF == cboUfOrigem.Text).List();
            }
        }

        private void SaveConhecimento(object sender, EventArgs e)
        {
            // A null result means no account holder was picked, and the record is left untouched.
            Correntista c = Controlador.SelecionarCorrentista("");

            if (c != null)
            {
                ConhecimentoTransporte ctrc = bsDados.Current as ConhecimentoTransporte;
                // Launches the record as a comprovante for the picked holder, then loads its OS
                // data.
                ctrc.LancaCtrcComoComprovante(c);
                ctrc.CarregarOSComoConhecimentoTransporte();

                // Makes bound controls re-read the changed properties of the current record.
                bsDados.ResetCurrentItem();
            }
        }

        private void SaveConhecimentoSemModalidade(object sender, EventArgs e)
        {
            Correntista c = Controlador.SelecionarCorrentista("");

            if (c != null)
            {
                ConhecimentoTransporte ct = bsDados.Current as ConhecimentoTransporte;
                ct.AplicarCorrentistaSemModalidade(c);
                ct.CarregarSemModalidade();

                // Only at modality index 0 does this variant also launch the comprovante; at index
                // 1 or 2 it just applies and loads.
                if (cboModalidade.SelectedIndex == 0)
                {
                    ct.LancaCtrcComoComprovante(c);
                    ct.CarregarOSComoConhecimentoTransporte();
                }

                bsDados.ResetCurrentItem();
            }
        }

        private void SaveConhecimentoComModalidade(object sender, EventArgs e)
        {
            Correntista c = Controlador.SelecionarCorrentista("");

            if (c != null)
            {
                ConhecimentoTransporte ct = bsDados.Current as ConhecimentoTransporte;
                ct.AplicarCorrentistaComModalidade(c);
                ct.CarregarComModalidade();

                // Only at modality index 1 does this variant also launch the comprovante.
                if (cboModalidade.SelectedIndex == 1)
                {
                    ct.LancaCtrcComoComprovante(c);
                    ct.CarregarOSComoConhecimentoTransporte();
                }

                bsDados.ResetCurrentItem();
            }
        }

        private void FilterCidadeDestinoByUf(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cboUfDestino.Text))
            {
                bsCidadeDestino.DataSource = Controlador.Session.QueryOver<Cidade>().Where(x => x.UF == cboUfDestino.Text).List();
            }
        }

        private void FilterCidadeEmissorByUf(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cboUfEmissor.Text))
            {
                bsCidadeEmissor.DataSource = Controlador.Session.QueryOver<Cidade>().Where(x => x.UF == cboUfEmissor.Text).List();
            }
        }

        /// <summary>
        /// Toggles only direct children; in WinForms, deeper controls inside a disabled child also
        /// stop responding.
        /// </summary>
        private void SetControlsEnabled(Control control, bool allow = true)
        {
            foreach (Control edit in control.Controls)
            {
                edit.Enabled = allow;
            }
        }

        private void UpdateModalidadeGroup()
        {
            // The group is editable only at modality index 2, so indices 0 and 1 lock it.
            SetControlsEnabled(grpModalidade, cboModalidade.SelectedIndex == 2);
        }

        private void UpdateRedespachoGroup()
        {
            // Index 0 disables the group, and any other index enables it, including -1 when
            // nothing is selected.
            SetControlsEnabled(grpRedespacho, cboRedespacho.SelectedIndex != 0);
        }

        private void UpdateTomadorGroup()
        {
            SetControlsEnabled(grpTomador, cboTomador.SelectedIndex != 0);
        }

        private void UpdateSeguradoraGroup()
        {
            SetControlsEnabled(grpSeguradora, cboSeguradora.SelectedIndex != 0);
        }

        private void OnModalidadeChanged(object sender, EventArgs e)
        {
            UpdateModalidadeGroup();
        }

        private void OnRedespachoChanged(object sender, EventArgs e)
        {
            UpdateRedespachoGroup();
        }

        private void SaveConhecimentoDefault(object sender, EventArgs e)
        {
            Correntista c = Controlador.SelecionarCorrentista("");

            if (c != null)
            {
                ConhecimentoTransporte ct = bsDados.Current as ConhecimentoTransporte;
                ct.AplicarCorrentistaPadrao(c);
                ct.CarregarPadrao();

                // Only at modality index 2 does this variant also launch the comprovante.
                if (cboModalidade.SelectedIndex == 2)
                {
                    ct.LancaCtrcComoComprovante(c);
                    ct.CarregarOSComoConhecimentoTransporte();
                }

                bsDados.ResetCurrentItem();
            }
        }

        private void OnTomadorChanged(object sender, EventArgs e)
        {
            UpdateTomadorGroup();
        }

        private void OnSeguradoraChanged(object sender, EventArgs e)
        {
            UpdateSeguradoraGroup();
        }

        private void FilterCidadeRedespachoByUf(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cboUfRedespacho.Text))
            {
                // Same UF-filtered city query as the other three UF handlers, bound to the
                // redespacho city source.
                bsCidadeRedespacho.DataSource = Controlador.Session.QueryOver<Cidade>().Where(x => x.UF == cboUfRedespacho.Text).List();
            }
        }
    }
}
