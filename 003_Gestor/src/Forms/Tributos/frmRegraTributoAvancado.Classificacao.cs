/*
 * Drives a tax classification edit form inside a DevExpress grid. On load it fills the state list,
 * sets captions and field texts from RegimeTributarioController.Recurso and applies decimal
 * formatting to six editors. Two lookups are linked: the text in cbxClassificacao picks which
 * classifications SearchLookUpEditClassificacao loads into lkpClassificacaoTributaria. Choosing a
 * CST there copies the matching entry's ST rates from ListaClassificacao into three fields. Every
 * handler reports errors through MensagemErro and then rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Gestor.Controllers;
using Gestor.Modelos;

namespace Gestor.Forms.Tributos
{
    public partial class frmRegraTributoAvancado : DevExpress.XtraGrid.Views.Grid.EditFormUserControl
    {
        /// <summary>
        /// Runs once when the form loads. A failure in any step stops the rest of the setup, is
        /// reported and is then rethrown.
        /// </summary>
        private void frmRegraTributoAvancado_Load(object sender, EventArgs e)
        {
            try
            {
                cbxUF.Properties.Items.AddRange(Cidade.ListaUF);
                cad8cd4c1326bf2e1386219bcc7f8cd4b.Text = RegimeTributarioController.Recurso(326608);
                c9133d362b585ed401ed1b6c387634716.Text = RegimeTributarioController.Recurso(326612);
                cbe036b495f50edb8aef155c20763801d.Text = RegimeTributarioController.Recurso(326616);
                c522a3c23f0013e4d6fc3fdf3f6a0e9f2.Text = RegimeTributarioController.Recurso(326620);
                c3742b1ecfc889db8f865b49544e62bed.Text = RegimeTributarioController.Recurso(326624);
                cd5fa9ad40858dc05863e852e6f1615e8.Text = RegimeTributarioController.Recurso(326628);

                // Each of these six editors gets decimal formatting from UtilitarioControle, so
                // what the user types is handled as a decimal amount.
                UtilitarioControle.FormatarDecimal(c76fed8ff1cd5ed8676937627ced53be1);
                UtilitarioControle.FormatarDecimal(c24206a9fc25640203aac8633301c0bd4);
                UtilitarioControle.FormatarDecimal(cc370e6e49b5fab26d34889cc097bcc8d);
                UtilitarioControle.FormatarDecimal(c2ad71e3a34ac18eb7a6d5a43911e4f68);
                UtilitarioControle.FormatarDecimal(cddcd695e91c576ae4bcdfa93e7adfcf5);
                UtilitarioControle.FormatarDecimal(c6dcbad49b99cccd8be30b315253c3208);

                txtIcmsST.Text = RegimeTributarioController.Recurso(326632);
                txtPisCofinsST.Text = RegimeTributarioController.Recurso(326636);
                txtIpiST.Text = RegimeTributarioController.Recurso(326640);
                cad8cd4c1326bf2e1386219bcc7f8cd4b.Text = RegimeTributarioController.Recurso(326644);
                cbe036b495f50edb8aef155c20763801d.Text = RegimeTributarioController.Recurso(326648);
                c522a3c23f0013e4d6fc3fdf3f6a0e9f2.Text = RegimeTributarioController.Recurso(326652);
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the same exception with its original stack trace after
                // MensagemErro has reported it.
                this.MensagemErro(ex, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Busca a classificação tributaria padrão procurando pelo texto informado
        /// </summary>
        private void lkpClassificacaoTributaria_Popup(object sender, EventArgs e)
        {
            IList<ClassificacaoTributaria> collectionClassificacary = null;

            try
            {
                // The list is rebuilt from the classification text at the moment the dropdown
                // opens, so it matches whatever was typed since the last change.
                collectionClassificacary = SearchLookUpEditClassificacao(cbxClassificacao.Text);

                lkpClassificacaoTributaria.Properties.DataSource = collectionClassificacary;
            }
            catch (Exception ex)
            {
                this.MensagemErro(ex, sender, e, collectionClassificacary);
                throw;
            }
        }

        private void CarregarDadosClassificacao(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the three ST fields from the classification the user is selecting. Each field
        /// starts at 0 and keeps that value unless a match is found. A null e, a new value that is
        /// not a non-empty string, or a CST with no match sets all three fields to 0. For example,
        /// selecting a CST whose entry has ICMSST 18 puts 18 in txtIcmsST, and the entry's ST value
        /// goes into both other fields.
        /// </summary>
        private void lkpClassificacaoTributaria_EditValueChanging(object sender, ChangingEventArgs e)
        {
            decimal icmsST;
            decimal ipiST;
            decimal pisecofinsST;


            icmsST = 0;
            ipiST = 0;
            pisecofinsST = 0;

            ClassificacaoTributaria classificacaoTributaria = null;

            try
            {
                if (e != null)
                {
                    string strBuscarCST = e.NewValue as string;
                    if (!string.IsNullOrEmpty(strBuscarCST))
                    {
                        // Only the first entry whose CST is equal to the new value is used. If
                        // ListaClassificacao is not an IEnumerable<ClassificacaoTributaria>, the
                        // as cast yields null and Where throws, which reaches the catch below.
                        classificacaoTributaria = (this.ListaClassificacao as IEnumerable<ClassificacaoTributaria>)
                            .Where(p => p.CST == strBuscarCST)
                            .FirstOrDefault();

                        if (classificacaoTributaria != null)
                        {
                            icmsST = classificacaoTributaria.ICMSST;

                            ipiST = classificacaoTributaria.ST;

                            pisecofinsST = classificacaoTributaria.ST;
                        }
                    }
                }

                this.txtIcmsST.EditValue = icmsST;
                this.txtPisCofinsST.EditValue = pisecofinsST;
                this.txtIpiST.EditValue = ipiST;
            }
            catch (Exception ex)
            {
                // The partial results are passed as context so the report shows how far the lookup
                // got.
                this.MensagemErro(ex, sender, e, icmsST, ipiST, pisecofinsST, classificacaoTributaria);
                throw;
            }
        }

        /// <summary>
        /// Rebinds the lookup whenever the classification text changes. If e is null, the search
        /// uses the empty string.
        /// </summary>
        private void cbxClassificacao_EditValueChanging(object sender, ChangingEventArgs e)
        {
            string strBuscarCST = "";
            IList<ClassificacaoTributaria> collectionClassificacary = null;

            try
            {
                if (e != null)
                {
                    strBuscarCST = e.NewValue?.ToString();
                }

                collectionClassificacary = SearchLookUpEditClassificacao(strBuscarCST);

                this.lkpClassificacaoTributaria.Properties.DataSource = collectionClassificacary;

                // A null or empty value also clears the current selection, so no CST from the
                // earlier list stays selected.
                if (string.IsNullOrEmpty(strBuscarCST))
                {
                    this.lkpClassificacaoTributaria.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                this.MensagemErro(ex, sender, e, strBuscarCST, collectionClassificacary);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Owned components are released only on an explicit dispose. base.Dispose runs in
                // either case.
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }

                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                this.MensagemErro(ex, disposing);
                throw;
            }
        }
    }

}
