/*
 * Computes a tax amount on the transport form from its text fields and loads matching fiscal notes
 * into the bound record. Several event handlers route into CalcularImpostos, which reads the base
 * and rate fields and writes the result back into other fields. The record behind bsDados must be
 * a ConhecimentoTransporte; both the calculation and the note loading read it. Every method logs
 * failures with its local state and then rethrows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmConhecimentoTransporte : JanelaPadrao
    {  
        #region Funcoes Diversas
        /// <summary>
        /// Works only on the text fields and never writes to the model; with no bound record it
        /// returns at once, and for a refund record it zeroes the four fields instead of
        /// calculating.
        /// </summary>
        private void CalcularImpostos()
        {
            ConhecimentoTransporte dados = null;
            decimal valorTotalDocumentos = 0;
            decimal impostoIcms = 0;
            decimal impostoIss = 0;
            int tipoImposto = 0;

            try
            {
                dados = ((BindingSource)bsDados).DataSource as ConhecimentoTransporte;

                if (dados == null)
                    return;

                // All four fields are read before the refund check, so a failed parse here reaches
                // the catch even for refund records.
                valorTotalDocumentos = TextUtils.ToDecimal(txtBaseCalculo.Text);
                impostoIcms = TextUtils.ToDecimal(txtAliquota.Text);
                impostoIss = TextUtils.ToDecimal(txtSerie.Text);
                decimal valorIcmsSt = TextUtils.ToDecimal(txtProtocolo.Text);
                 
                // A refund zeroes base, rate, result and the txtProtocolo field, then returns, so
                // no tax type can overwrite them.
                if (dados.Reembolso)
                {
                    txtBaseCalculo.Text = "0.00";
                    txtAliquota.Text = "0.00";
                    txtSerie.Text = "0.00";
                    txtProtocolo.Text = "0.00";

                    return;
                }

                // The combo's position picks the branch. With nothing selected the index is -1 and
                // falls to default, which leaves every field as it is.
                tipoImposto = cmbTipoDocumento.SelectedIndex;

                switch (tipoImposto)
                {
                    default:                         
                        break;
                    case 0:
                        txtProtocolo.Text = "0.00";
                        // Amount is the rate read as a percentage of the base. For example, a base
                        // of 1000 and a rate of 12 give 12 * 1000 / 100 = 120, which N2 shows as
                        // 120.00 (separators follow the current culture).
                        impostoIss = (impostoIcms * valorTotalDocumentos) / 100;
                        txtSerie.Text = impostoIss.ToString("N2");
                        break;
                    // Unlike every other index from 0 to 7, index 1 keeps the txtProtocolo value
                    // and only recomputes the amount.
                    case 1:
                        impostoIss = (impostoIcms * valorTotalDocumentos) / 100;
                        txtSerie.Text = impostoIss.ToString("N2");
                        break;
                    case 2:
                        txtProtocolo.Text = "0.00";
                        impostoIss = (impostoIcms * valorTotalDocumentos) / 100;
                        txtSerie.Text = impostoIss.ToString("N2");
                        break;
                    case 3:
                        txtProtocolo.Text = "0.00";
                        impostoIss = (impostoIcms * valorTotalDocumentos) / 100;
                        txtSerie.Text = impostoIss.ToString("N2");
                        break;
                    case 4:
                        txtProtocolo.Text = "0.00";
                        impostoIss = (impostoIcms * valorTotalDocumentos) / 100;
                        txtSerie.Text = impostoIss.ToString("N2");
                        break;
                    case 5:
                        txtProtocolo.Text = "0.00";
                        impostoIss = (impostoIcms * valorTotalDocumentos) / 100;
                        txtSerie.Text = impostoIss.ToString("N2");
                        break;
                    case 6:
                        txtProtocolo.Text = "0.00";
                        impostoIss = (impostoIcms * valorTotalDocumentos) / 100;
                        txtSerie.Text = impostoIss.ToString("N2");
                        break;
                    case 7:
                        txtProtocolo.Text = "0.00";
                        impostoIss = (impostoIcms * valorTotalDocumentos) / 100;
                        txtSerie.Text = impostoIss.ToString("N2");
                        break;
                }
            }
            catch (Exception ex)
            {
                // The locals at the moment of failure go into the log, and the bare throw keeps
                // the original stack for callers.
                LogUtils.Error(ex, this, dados, valorTotalDocumentos, impostoIcms, impostoIss, tipoImposto);
                throw;
            }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// This handler and the two after it differ only in which event they are wired to. Each
        /// runs the same calculation, logs with the sender and arguments, and rethrows.
        /// </summary>
        private void OnCalculoRequested(object sender, EventArgs e)
        {
            try
            {
                CalcularImpostos();
            }
            catch (Exception ex)
            {
                LogUtils.Error(ex, this, sender, e);
                throw;
            }
        }

        private void OnValorAlterado(object sender, EventArgs e)
        {
            try
            {
                CalcularImpostos();
            }
            catch (Exception ex)
            {
                LogUtils.Error(ex, this, sender, e);
                throw;
            }
        }

        private void OnTipoTributacaoChanged(object sender, EventArgs e)
        {
            try
            {
                CalcularImpostos();
            }
            catch (Exception ex)
            {
                LogUtils.Error(ex, this, sender, e);
                throw;
            }
        }


        private void OnDadosCarregados(object sender, EventArgs e)
        {
            try
            {
                // The `as` cast gives null for any other data source type, so the property access
                // throws and the handler logs and rethrows. Only refund records are refilled and
                // recalculated, which then zeroes their fields.
                if ((this.bsDados.DataSource as Gestor.Modelos.ConhecimentoTransporte).Reembolso)
                {
                    this.PreencherCampos();
                    this.CalcularImpostos();
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error(ex, this, sender, e);
                throw;
            }
        }

        private void OnSomenteLeituraChanged(object sender, EventArgs e)
        {
            try
            {
                // When the box is cleared, the total field's text becomes the rate field's text.
                // The next calculation then uses it as the percentage.
                if (!chkSomenteLeitura.Checked)
                {
                    txtAliquota.Text = textValorTotal.Text;
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error(ex, this, sender, e);
                throw;
            }
        }

        #endregion

        #region Nota Fiscal Importada/Intercalar
        /// <summary>
        /// Builds one Nfe document per note, adds only those not already found by the session
        /// query, then rebinds the grid and recomputes two totals from the record's in-memory
        /// collection.
        /// </summary>
        private void CarregarDocumentos()
        {
            List<NotaFiscal> listaDocumentos = null;
            ConhecimentoTransporte destinatario = null;
            List<NotaFiscal> listaDocumentoOrdenada = null;
            NotaFiscal notaAtual = null;
            ConhecimentoTransporteDocumento dadosDoc = null;
            decimal valorTotal = 0;

            try
            {
                listaDocumentos = DAOFactory.GetNotaFiscalDAO().GetByStatusPedido(StatusNotaFiscalEnum.DocumentosIntercaladosEncontrados);

                // This runs when at least one note is found; otherwise nothing is attached or
                // shown, and the totals are not refreshed.
                if (listaDocumentos != null && listaDocumentos.Count > 0)
                {
                    destinatario = this.bsDados.DataSource as ConhecimentoTransporte;

                    // Distinct removes repeated notes according to NotaFiscal's equality, so the
                    // same object listed twice yields one document.
                    listaDocumentoOrdenada = listaDocumentos.Distinct().ToList();

                    foreach (var item in listaDocumentoOrdenada)
                    {
                        notaAtual = item;

                        dadosDoc = new ConhecimentoTransporteDocumento();
                        // The document points back to the same bound record that receives it in
                        // Documentos, so both sides of the link are set.
                        dadosDoc.ConhecimentoTransporte = this.bsDados.DataSource as ConhecimentoTransporte;
                        dadosDoc.Chave = item.ChaveNota;
                        dadosDoc.Peso = item.PesoNota;
                        dadosDoc.Tipo = CTeTipoDocumento.Nfe;
                        dadosDoc.BaseCalculo = item.BaseCalculo;
                        dadosDoc.AliquotaIcms = item.AliquotaIcms;
                        // ValorIcms takes the note's total value, and that is what the second
                        // total later sums.
                        dadosDoc.ValorIcms = item.ValorTotalNota;

                        // The query looks for a stored document with the same type, record and
                        // key. A match means the note is skipped, so reloading does not attach it
                        // twice.
                        var novoRegistro = NHibernateDAOFactory.GetSession().CreateCriteria<ConhecimentoTransporteDocumento>()
                            .Add(NHibernate.Criterion.Restrictions.Eq("Tipo", CTeTipoDocumento.Nfe))
                            .Add(NHibernate.Criterion.Restrictions.Eq("ConhecimentoTransporte", this.bsDados.DataSource as ConhecimentoTransporte))
                            .Add(NHibernate.Criterion.Restrictions.Eq("Chave", dadosDoc.Chave))
                            .List<ConhecimentoTransporteDocumento>();

                        if (novoRegistro.Count == 0)
                        {
                            destinatario.Documentos.Add(dadosDoc);
                            // Alterado is set only when something was actually added, which marks
                            // the form as changed.
                            this.Alterado = true;
                        }
                    }

                    // The grid shows the query result, while the totals below come from
                    // destinatario.Documentos. The two sources can differ before the record is
                    // saved.
                    this.bindingDocumentos.DataSource = NHibernateDAOFactory.GetSession().CreateCriteria<ConhecimentoTransporteDocumento>()
                        .Add(NHibernate.Criterion.Restrictions.Eq("Tipo", CTeTipoDocumento.Nfe))
                        .Add(NHibernate.Criterion.Restrictions.Eq("ConhecimentoTransporte", this.bsDados.DataSource as ConhecimentoTransporte))
                        .List<ConhecimentoTransporteDocumento>();
                    this.gridDocumentos.RefreshDataSource(); 

                    // Math.Round uses banker's rounding by default, so 2.345 becomes 2.34. The
                    // plain ToString follows the current culture.
                    valorTotal = Math.Round(destinatario.Documentos.Where(d => d.Tipo == CTeTipoDocumento.Nfe).Sum(d => d.BaseCalculo), 2);
                    this.txtValorTotalDocumentos.Text = valorTotal.ToString();

                    // Same filter as the first total, but this one sums ValorIcms, which holds the
                    // note totals.
                    valorTotal = Math.Round(destinatario.Documentos.Where(d => d.Tipo == CTeTipoDocumento.Nfe).Sum(d => d.ValorIcms), 2);
                    this.txtValorTotalNotas.Text = valorTotal.ToString();
                }
            }
            catch (Exception ex)
            {
                // notaAtual and dadosDoc identify the note being processed when the failure
                // happened.
                LogUtils.Error(ex, this, listaDocumentos, destinatario, listaDocumentoOrdenada, notaAtual, dadosDoc, valorTotal);
                throw;
            }
        }
        
        #endregion
    }
}
