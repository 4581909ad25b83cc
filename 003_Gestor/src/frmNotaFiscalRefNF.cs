/*
 * Dialog that creates or edits one NotaFiscalReferenciada, a reference from the current invoice to
 * another fiscal document. The constructor binds the object, or a new one, to bsNotaFiscal, and
 * the designer's bindings read and write its fields as the user types. The radio group picks the
 * document kind: NF-e, NFC-e and CT-e are entered by access key, while NF model 1/1A is entered by
 * issuer data. OK validates the visible group, stores the bound object in NotaFiscalRef, sets its
 * Tipo from the radio index, and closes with DialogResult.OK.
 */
using DevExpress.XtraEditors;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using System;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmNotaFiscalRefNF : JanelaSemDados
    {
        /// <summary>
        /// Null until btnOK_Click succeeds; it is then the object held by bsNotaFiscal, so a
        /// caller-supplied nfRef is edited in place.
        /// </summary>
        public NotaFiscalReferenciada NotaFiscalRef;

        /// <summary>
        /// A null nfRef means a new reference, created here with Tipo defaulted to
        /// NotaFiscalModelo1_1A.
        /// </summary>
        public frmNotaFiscalRefNF( NotaFiscalReferenciada nfRef = null )
        {
            InitializeComponent();

            // Clearing first leaves the UF list holding exactly the entries of Cidade.ListaUF.
            cmbUFEmitente.Properties.Items.Clear();
            cmbUFEmitente.Properties.Items.AddRange( Modelos.Cidade.ListaUF );

            bool novoRegistro = nfRef == null;
            if( nfRef == null )
            {
                nfRef = new NotaFiscalReferenciada();
                nfRef.Tipo = TipoDocumentoReferenciadoEnum.NotaFiscalModelo1_1A;
            }
            // Must follow InitializeComponent, whose bindings to Chave, Numero, Serie, UF, Modelo,
            // ValorTotalNF and CNPJEmitente then target this object.
            bsNotaFiscal.DataSource = nfRef;

            // The radio items are NFe, NF, NFCe, CTe: the form starts on NF-e, and for an existing
            // reference the reference's Tipo then picks the initial item.
            rgTipoChave.SelectedIndex = 0;
            // For example, an existing reference with Tipo CupomFiscalModelo2D opens on NFC-e
            // (index 2); NotaFiscalEletronica or any unlisted Tipo stays on index 0.
            if( !novoRegistro && nfRef.Tipo == TipoDocumentoReferenciadoEnum.NotaFiscalModelo1_1A )
                rgTipoChave.SelectedIndex = 1;
            else if( !novoRegistro && nfRef.Tipo == TipoDocumentoReferenciadoEnum.CupomFiscalModelo2D )
                rgTipoChave.SelectedIndex = 2;
            else if( !novoRegistro && nfRef.Tipo == TipoDocumentoReferenciadoEnum.OutrosDocumentosFiscais )
                rgTipoChave.SelectedIndex = 3;
        }

        /// <summary>
        /// Both group boxes sit at nearly the same spot on the form, so both are hidden first and
        /// exactly one is shown, with focus on its first field.
        /// </summary>
        private void MudarCamposVisiveis()
        {
            gbConsultarPorDados.Visible = false;
            gbConsultarPorChave.Visible = false;

            if( rgTipoChave.SelectedIndex == 0 ||
                rgTipoChave.SelectedIndex == 2 ||
                rgTipoChave.SelectedIndex == 3 )
            {
                gbConsultarPorChave.Visible = true;
                teChaveAcesso.Focus();
            }
            else if( rgTipoChave.SelectedIndex == 1 )
            {
                gbConsultarPorDados.Visible = true;
                teCNPJEmitente.Focus();
            }
        }

        private void rgTipoChave_SelectedIndexChanged( object sender, EventArgs e )
        {
            MudarCamposVisiveis();
        }

        /// <summary>
        /// Repeats the visibility setup once the form loads, so the correct group is showing when
        /// the dialog opens.
        /// </summary>
        private void frmNotaFiscalRefNF_Load( object sender, EventArgs e )
        {
            MudarCamposVisiveis();
        }

        private void btnOK_Click( object sender, EventArgs e )
        {
            try
            {
                if( rgTipoChave.SelectedIndex == 0 ||
                    rgTipoChave.SelectedIndex == 2 ||
                    rgTipoChave.SelectedIndex == 3 )
                {
                    Janelas.SaoCamposPreenchidos( gbConsultarPorChave, null, null, null );

                    // The key must be exactly 44 characters; a 43-character entry is rejected
                    // here.
                    if( string.IsNullOrEmpty( teChaveAcesso.Text ) || teChaveAcesso.Text.Length != 44 )
                    {
                        teChaveAcesso.Focus();
                        // Caught below and shown as a message; DialogResult is not set, so the
                        // dialog stays open for correction.
                        throw new Exception( "Chave de acesso não informada, ou é inválida" );
                    }
                }
                else
                {
                    Janelas.SaoCamposPreenchidos( gbConsultarPorDados, null, null, null );
                }

                NotaFiscalRef = bsNotaFiscal.Current as NotaFiscalReferenciada;

                // Same index-to-Tipo mapping the constructor reads in reverse, so reopening a
                // saved reference selects the same radio item.
                switch( rgTipoChave.SelectedIndex )
                {
                    case 0:
                        NotaFiscalRef.Tipo = TipoDocumentoReferenciadoEnum.NotaFiscalEletronica;
                        break;
                    case 1:
                        NotaFiscalRef.Tipo = TipoDocumentoReferenciadoEnum.NotaFiscalModelo1_1A;
                        break;
                    case 2:
                        NotaFiscalRef.Tipo = TipoDocumentoReferenciadoEnum.CupomFiscalModelo2D;
                        break;
                    case 3:
                        NotaFiscalRef.Tipo = TipoDocumentoReferenciadoEnum.OutrosDocumentosFiscais;
                        break;
                }

                // Setting DialogResult on a modal form closes it and returns OK to the ShowDialog
                // caller.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch( Exception ex )
            {
                DialogResult resposta = DevExpress.XtraEditors.XtraMessageBox.Show( ErrorHelper.ObterMensagemErro( ex ), "Erro", MessageBoxButtons.OK, MessageBoxIcon.Stop );
            }
        }

        private void btnCancelar_Click( object sender, EventArgs e )
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Opens a picker for the selected kind (NF-e for index 0, NFC-e for index 2, CT-e
        /// otherwise) and copies the chosen record's ChaveAcesso into the key box; a cancelled or
        /// empty selection leaves the box unchanged.
        /// </summary>
        private void btnConsultarChave_Click( object sender, EventArgs e )
        {
            if( rgTipoChave.SelectedIndex == 0 )
            {
                using( frmSelecaoNFeNFCeCTe frmSelecao = new frmSelecaoNFeNFCeCTe( typeof( NotaFiscal ), true, false, false ) )
                {
                    if( frmSelecao.ShowDialog() == DialogResult.OK && frmSelecao.RegistroSelecionado != null )
                    {
                        NotaFiscal notaFiscal = frmSelecao.RegistroSelecionado as NotaFiscal;
                        teChaveAcesso.Text = notaFiscal.ChaveAcesso;
                    }
                }
            }
            else if( rgTipoChave.SelectedIndex == 2 )
            {
                using( frmSelecaoNFeNFCeCTe frmSelecao = new frmSelecaoNFeNFCeCTe( typeof( NotaFiscal ), false, true, false ) )
                {
                    if( frmSelecao.ShowDialog() == DialogResult.OK && frmSelecao.RegistroSelecionado != null )
                    {
                        NotaFiscal notaFiscal = frmSelecao.RegistroSelecionado as NotaFiscal;
                        teChaveAcesso.Text = notaFiscal.ChaveAcesso;
                    }
                }
            }
            else
            {
                using( frmSelecaoNFeNFCeCTe frmSelecao = new frmSelecaoNFeNFCeCTe( typeof( ConhecimentoTransporte ), false, false, true ) )
                {
                    if( frmSelecao.ShowDialog() == DialogResult.OK && frmSelecao.RegistroSelecionado != null )
                    {
                        ConhecimentoTransporte conhecimento = frmSelecao.RegistroSelecionado as ConhecimentoTransporte;
                        teChaveAcesso.Text = conhecimento.ChaveAcesso;
                    }
                }
            }
        }

        /// <summary>
        /// KeyPreview, set in the designer, lets the form see these keys before the focused editor:
        /// F8 acts as OK and Escape as Cancel.
        /// </summary>
        private void frmNotaFiscalRefNF_KeyDown( object sender, KeyEventArgs e )
        {
            if( ( int ) e.KeyCode == ( int ) Keys.F8 )
            {
                btnOK_Click( null, null );
            }
            else if( ( int ) e.KeyCode == ( int ) Keys.Escape )
            {
                btnCancelar_Click( null, null );
            }
        }
    }
}
