/*
 * Event handlers for the NFSe editing window, which act on the record returned by
 * RegistroAtual<NFSe>(). Choosing an emitter activity copies its identity and several tax amounts
 * into the note, and clearing it resets those fields to zero. Changing the client first tries to
 * set a default CFOP and only falls back to looking up the client's default address when that
 * fails. The note type controls whether the entry group is shown, and printing sends the note's id
 * to the DANFSE printer, logging any error.
 */
using System;

using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Gestor.Models;
using Gestor.Models.Financeiro;
using Gestor.Models.Fiscal;
using Gestor.Models.Pessoas;
using Gestor.Models.Sistema;
using Gestor.Views.Core;

namespace Gestor.Views.Fiscal
{
    public partial class frmNFSe : JanelaDados
    {
        private void tbEmitente_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Ignores changes while the editor is still loading, so loading a saved note does not
            // overwrite its stored values.
            if (tbEmitente.IsLoaded)
            {
                NFSe nfSe = RegistroAtual<NFSe>();
                // Clearing resets more fields than selection sets, for example base, aliquot,
                // COFINS, INSS, retained ISS and net value, so every tax amount returns to zero.
                if (e.NewValue == null)
                {
                    nfSe.CPFCNPJEmitente = string.Empty;
                    nfSe.NomeEmitente = string.Empty;
                    nfSe.VrDeducoes = Decimal.Zero;
                    nfSe.VrBaseCalculo = Decimal.Zero;
                    nfSe.VrBaseCalculoRetido = Decimal.Zero;
                    nfSe.VrAliquotaISS = Decimal.Zero;
                    nfSe.VrISS = Decimal.Zero;
                    nfSe.VrISSRetido = Decimal.Zero;
                    nfSe.VrOutrasRetencoes = Decimal.Zero;
                    nfSe.VrValorLiquido = Decimal.Zero;
                    nfSe.VrPIS = Decimal.Zero;
                    nfSe.VrCOFINS = Decimal.Zero;
                    nfSe.VrIR = Decimal.Zero;
                    nfSe.VrINSS = Decimal.Zero;
                    nfSe.IdEnquadramentoFiscal = string.Empty;
                }
                else
                {
                    // Uses e.NewValue because this Changing event runs before the editor commits
                    // the value, and looks up the activity row by that key. If no row matches, the
                    // note is left as it was.
                    AtividadeServico selectedItem = (tbEmitente.Properties.GetRowByKeyValue(e.NewValue) as AtividadeServico);
                    if (selectedItem != null && nfSe != null)
                    {
                        // Only these fields come from the activity; VrBaseCalculo, VrAliquotaISS,
                        // VrISSRetido, VrValorLiquido, VrCOFINS and VrINSS keep their previous
                        // values.
                        nfSe.CPFCNPJEmitente = selectedItem.CPFCNPJAtividade;
                        nfSe.NomeEmitente    = selectedItem.Empresa;
                        nfSe.VrISS         = selectedItem.VrISS;
                        nfSe.VrDeducoes    = selectedItem.VrDeducoes;
                        nfSe.VrBaseCalculoRetido = selectedItem.VrBaseCalculoRetido;
                        nfSe.VrOutrasRetencoes = selectedItem.VrOutrasRetencoes;
                        nfSe.VrIR              = selectedItem.VrIR;
                        nfSe.VrPIS             = selectedItem.VrPIS;
                        nfSe.IdEnquadramentoFiscal = selectedItem.IdEnquadramentoFiscal;
                    }
                }
            }
        }

        private void tbCliente_EditValueChanged(object sender, EventArgs e)
        {
            if (tbCliente.IsLoaded)
            {
                // SetarCFOPPadrao reports whether it applied a default, and the address lookup
                // runs only when it returns false.
                if (!SetarCFOPPadrao(RegistroAtual<NFSe>()))
                {
                    BuscaEnderecoPadraoCliente();
                }
            }
        }

        private void btnCalcularRetencoes_Click(object sender, EventArgs e)
        {
            CalcularValoresRetencaoTributos();
        }

        private void btnAtividadeFornecedor_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Runs the person-activity registration for suppliers through PortableAction, passing
            // the result of Versao(); the client button below differs only in PessoaTipo.
            this.PortableAction(() => { PessoaItemRegistro(PessoaTipo.Fornecedor); },  Versao());
        }

        private void btnAtividadeCliente_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.PortableAction(() => { PessoaItemRegistro(PessoaTipo.Cliente); },  Versao());
        }

        private void lbCodIntegracao_Click(object sender, EventArgs e)
        {
        }

        private void cbTipo_EditValueChanged(object sender, EventArgs e)
        {
            NFSe nota = RegistroAtual<NFSe>();
            LayoutControlGroup grupo = lcgEntrada;
            LayoutVisibility visibilidade = LayoutVisibility.Never;
            // The entry group becomes visible only for an existing note of type Entrada; with no
            // current record it stays hidden.
            if (nota != null && nota.Tipo == NFSeTipo.Entrada)
            {
                visibilidade = LayoutVisibility.Always;
            }
            grupo.Visibility = visibilidade;
        }

        public override void Imprimir()
        {
            try
            {
                // Exceptions raised inside PortableAction reach this catch and are logged instead
                // of being shown to the user.
                this.PortableAction(() =>
                {
                    if (RegistroAtual<NFSe>() is var nfs)
                {
                    NFSeAdapter.ImprimirDANFSE(nfs.id);
                }
                },  "acbr");
            }
            catch ( Exception exception1 )
            {
                Logger.Error("DANFSE Error GERAL", Excecoes.RetornarExcecao(exception1));
            }
        }

        private void grvItens_RowUpdated(object sender, EventArgs e)
        {

        }

        private void grvItens_FocusedRowObjectChanged(object sender, EventArgs e)
        {
            if (grdPessoa.GetSelectedDataRow() is Pessoa)
            {
                NFSe nota = RegistroAtual<NFSe>();
            }
        }

        private void lbCST_PIS_Click(object sender, EventArgs arguments)
        {
            // Updates the PIS CST field through the shared AtualizarCST routine.
            AtualizarCST(CampoCST.PIS);
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, while the base class is always
            // called so that its own cleanup runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
