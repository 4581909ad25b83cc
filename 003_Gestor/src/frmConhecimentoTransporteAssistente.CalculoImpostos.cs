/*
 * Code behind a wizard that links NFe invoices to a transport record: XML files are read into
 * listaDoc, page validation copies their summed totals onto the bound record, and SaveTransport
 * copies party data from stored invoices when all share one Correntista. listaDoc and
 * bindingConhecimento.Current form the state these handlers share. CalculateTaxValues derives a
 * freight amount from two edit fields and the chosen document type.
 */
using Gestor.Classes;
using NHibernate;
using NHibernate.Criterion;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraWizard;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Gestor.Modelos;
using Singletons;

namespace Gestor
{
	public partial class frmConhecimentoTransporteAssistente : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Shows a wait indicator, looks up a stored invoice for each NFe entry in listaDoc, copies
		/// party data from the first invoice when allowed, then refreshes fields and closes the
		/// indicator.
		/// </summary>
		private void SaveTransport(object sender, EventArgs e)
		{
			try
			{
				SingletonHolder802.Show(null, StringTable.GetString(92356));

				if (listaDoc.Count > 0)
				{
					var cte = bindingConhecimento.Current as Modelos.ConhecimentoTransporte;
					var notas = new List<Modelos.NotaFiscal>();

					foreach (var doc in listaDoc)
					{
						if (doc.TipoDocumento == CTeTipoDocumento.NFe)
						{
							// A fresh session is opened for each NFe entry. UniqueResult returns
							// null when no invoice matches, and such entries are left out of the
							// list.
							var nota = InternalHolder010.OpenSession().CreateCriteria<Modelos.NotaFiscal>()
								.Add(Restrictions.Eq(StringTable.GetString(9836), doc.IdNfe))
								.SetMaxResults(1)
								.UniqueResult<Modelos.NotaFiscal>();

							if (nota != null)
								notas.Add(nota);
						}
					}

					// Exactly one group means at least one invoice was found and all share the
					// same Correntista. With no invoices found the count is 0, so nothing is
					// copied.
					if (notas.GroupBy(c => c.Correntista).Count() == 1)
					{
						cte.Destinatario = notas[0].Correntista;
						cte.Remetente = notas[0].Empresa;
						cte.NaturezaOperacao = notas[0].NaturezaOperacao;

						// Makes the controls bound to the record reread the three properties just
						// set.
						bindingConhecimento.ResetCurrentItem();
					}
				}

				RefreshFields();
				Holder0446.Close();
			}
			catch (Exception)
			{
				// Any exception is dropped here, and the indicator is closed so it is not left
				// open.
				Holder0446.Close();
			}
		}

		private void ValidateWizardPage(object sender, WizardPageValidatingEventArgs e)
		{
			// Only forward moves are checked, so going back is always allowed even with an empty
			// list.
			if (e.Direction == Direction.Forward)
			{
				if (listaDoc.Count == 0)
				{
					e.ErrorText = "Selecione as NFes a serem vinculadas ao CT-e.";
					e.Cancel = true;

					return;
				}

				var cte = bindingConhecimento.Current as Modelos.ConhecimentoTransporte;
				// Both fields get the same total. For two documents of 100.50 and 49.50 the sum is
				// 150.00 before the Decimal(2, false) call.
				cte.VlMercadoria = listaDoc.Sum(c => c.VlTotal).Decimal(2, false);
				cte.VlRateio = listaDoc.Sum(x => x.VlTotal).Decimal(2, false);
			}
		}

		private void OnPageLoad(object sender, EventArgs e)
		{
		}

		private void CalculateTaxValues()
		{
			// Both values are read before the automatic branch clears the fields.
			decimal vlMercadoria = freightEdit.Text.Decimal();
			decimal vlRateio = freightValueEdit.Text.Decimal();
			decimal vlIcms;

			// In automatic mode all four fields are set to zero text and nothing is computed.
			if (checkAutomatic.Checked)
			{
				freightEdit.Text = "0,00";
				freightValueEdit.Text = "0,00";
				freightAmountEdit.Text = "0,00";
				freightTaxEdit.Text = "0,00";

				return;
			}
			else
			{
				// Each index divides the same product by its own constant and writes it with two
				// decimals. An index outside 0 to 7 leaves every field unchanged.
				switch (comboDocumentType.SelectedIndex)
				{
					case 0:

						freightTaxEdit.Text = "0,00";

						vlIcms = (vlRateio * vlMercadoria) / IntConstants.GetIndex(44608);

						freightAmountEdit.Text = vlIcms.ToString("n2");

						break;

					case 1:

						// Unlike the other cases, this one does not clear freightTaxEdit.
						vlIcms = (vlRateio * vlMercadoria) / IntConstants.GetIndex(44612);

						freightAmountEdit.Text = vlIcms.ToString("n2");

						break;

					case 2:

						freightTaxEdit.Text = "0,00";

						vlIcms = (vlRateio * vlMercadoria) / IntConstants.GetIndex(44616);

						freightAmountEdit.Text = vlIcms.ToString("n2");

						break;

					case 3:

						freightTaxEdit.Text = "0,00";

						vlIcms = (vlRateio * vlMercadoria) / IntConstants.GetIndex(44620);

						freightAmountEdit.Text = vlIcms.ToString("n2");

						break;

					case 4:

						freightTaxEdit.Text = "0,00";

						vlIcms = (vlRateio * vlMercadoria) / IntConstants.GetIndex(44624);

						freightAmountEdit.Text = vlIcms.ToString("n2");

						break;

					case 5:

						freightTaxEdit.Text = "0,00";

						vlIcms = (vlRateio * vlMercadoria) / IntConstants.GetIndex(44628);

						freightAmountEdit.Text = vlIcms.ToString("n2");

						break;

					case 6:

						freightTaxEdit.Text = "0,00";

						vlIcms = (vlRateio * vlMercadoria) / IntConstants.GetIndex(44632);

						freightAmountEdit.Text = vlIcms.ToString("n2");

						break;

					case 7:

						freightTaxEdit.Text = "0,00";

						vlIcms = (vlRateio * vlMercadoria) / IntConstants.GetIndex(44636);

						freightAmountEdit.Text = vlIcms.ToString("n2");

						break;
				}
			}
		}

		/// <summary>
		/// Lets the user pick several XML files and turns each into an NFe document entry tied to
		/// the current transport record.
		/// </summary>
		private void ImportXmlFiles(object sender, EventArgs e)
		{
			try
			{
				var fd = new OpenFileDialog();

				fd.Multiselect = true;
				fd.Filter = StringTable.GetString(60598);

				if (fd.ShowDialog() == DialogResult.OK)
				{
					var arquivos = fd.FileNames;

					for (int i = 0; i < arquivos.Length; i++)
					{
						var xml = new XmlNotaFiscal(arquivos[i], true);

						if (xml != null)
						{
							var cteDoc = new Modelos.ConhecimentoTransporteDocumento();

							cteDoc.ConhecimentoTransporte = bindingConhecimento.Current as Modelos.ConhecimentoTransporte;
							cteDoc.IdNfe = xml.Id;

							cteDoc.TipoDocumento = CTeTipoDocumento.NFe;

							cteDoc.Chave = xml.Chave;
							cteDoc.Protocolo = xml.Protocolo;

							cteDoc.Numero = xml.Numero;

							cteDoc.VlTotal = xml.ValorNFe;

							// An entry whose Chave is already listed is skipped, so importing the
							// same file twice keeps one entry.
							if (listaDoc.Where(c => c.Chave == xml.Chave).ToList().Count == 0)
							{
								listaDoc.Add(cteDoc);
							}

							// The grid and buttons are refreshed once per file, including files
							// that were skipped as duplicates.
							gridDocuments.RefreshDataSource();

							UpdateButtonStates();
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Exceptions go to the caller instead of being handled here.
				throw ex;
			}

		}

		private void OnCheckChanged(object sender, EventArgs e)
		{
			if (checkAutomatic.Checked == false)
			{
				// Turning automatic mode off copies the weight text into the field that
				// CalculateTaxValues reads as vlRateio. Turning it on leaves that field unchanged.
				freightValueEdit.Text = textDocumentWeight.Text;
			}
		}
	}
}
