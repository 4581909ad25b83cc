/*
 * Builds the complementary message text of a fiscal note and maps state abbreviations to two-digit
 * codes. The message starts from the note's DSExtra1 text. When that text is not empty, it may get
 * an ICMS ST prefix and has its bracketed placeholders filled in. Lines for referenced notes,
 * drivers and trailers are then appended whether or not the starting text was empty.
 */
using System;
using Gestor.Modelos;
using System.Linq;

namespace Gestor.Ferramentas
{
	public static partial class NFeUtil
	{
		/// <summary>
		/// Matching is exact and case-sensitive, so "sp", null or any unlisted value falls through
		/// the switch and returns an empty string.
		/// </summary>
		public static String NFeCodigoUF(String UF)
		{
			String retorno = "";
			switch (UF)
			{
				case "AC": retorno = "12"; break;
				case "AL": retorno = "27"; break;
				case "AM": retorno = "13"; break;
				case "AP": retorno = "16"; break;
				case "BA": retorno = "29"; break;
				case "CE": retorno = "23"; break;
				case "DF": retorno = "53"; break;
				case "ES": retorno = "32"; break;
				case "GO": retorno = "52"; break;
				case "MA": retorno = "21"; break;
				case "MG": retorno = "31"; break;
				case "MS": retorno = "50"; break;
				case "MT": retorno = "51"; break;
				case "PA": retorno = "15"; break;
				case "PB": retorno = "25"; break;
				case "PE": retorno = "26"; break;
				case "PI": retorno = "22"; break;
				case "PR": retorno = "41"; break;
				case "RJ": retorno = "33"; break;
				case "RN": retorno = "24"; break;
				case "RO": retorno = "11"; break;
				case "RR": retorno = "14"; break;
				case "RS": retorno = "43"; break;
				case "SC": retorno = "42"; break;
				case "SE": retorno = "28"; break;
				case "SP": retorno = "35"; break;
				case "TO": retorno = "17"; break;
			}
			return retorno;
		}

		public static String MontarMensagemComplementar(Gestor.Modelos.NotaFiscal notaFiscal)
		{
			String mensagem = notaFiscal.DSExtra1;

			if (!mensagem.EstaVazio())
			{
				if (AppInfo.Configuracao != null)
				{
					// The prefix is added only when a configuration exists and ValorFSDA is
					// strictly positive, and it goes before the original text.
					if (notaFiscal.ValorFSDA > 0M)
					{
						mensagem = String.Concat(
							String.Concat(
								new String[]
								{
									"ICMS ST Substituído: ",
									notaFiscal.ValorFSDA.Formatar(),
									" Resultado: ",
									AppInfo.Configuracao.PercentualRedBCST.Formatar(),
									"% sobre e base: "
								}
							),
							mensagem
						);
					}
				}

				// Each placeholder is searched with one space on each side, so a token written
				// without those spaces in DSExtra1 is left as it is.
				mensagem = mensagem.Trocar(" [IMPERDIVEISCONCAT] ", notaFiscal.ValorFSDA.Formatar());
				mensagem = mensagem.Trocar(" [NUMEROAUTORIZACAO] ", AppInfo.Configuracao.PercentualRedBCST.Formatar());
				if (mensagem.IndexOf(" [NUMEROAUTORIZACAO2] ") >= 0)
				{
					// For example, ValorTotal 100 and ValorNota 150 give 100 * 2 - 150 = 50.
					Decimal valorPrecaucao = notaFiscal.ValorTotal * new Decimal(2) - notaFiscal.ValorNota;
					mensagem = mensagem.Trocar(
						" [NUMEROAUTORIZACAO2] ",
						String.Format("  Total prévio: {0} / {1}", notaFiscal.ValorTotal.Formatar(), valorPrecaucao.Formatar())
					);
				}

				if (mensagem.IndexOf(" [MENSAGEMNATUREZA] ") >= 0)
				{
					// When the nature or its message is missing or empty, the placeholder is still
					// removed so no bracketed token is left in the text.
					if (((notaFiscal != null) && (notaFiscal.Natureza != null)) && !notaFiscal.Natureza.DSMensagemNota.EstaVazio())
					{
						mensagem = mensagem.Trocar(" [MENSAGEMNATUREZA] ", String.Concat("  ", notaFiscal.Natureza.DSMensagemNota));
					}
					else
					{
						mensagem = mensagem.Trocar(" [MENSAGEMNATUREZA] ", "");
					}
				}
			}

			foreach (NotaFiscalReferenciada item in notaFiscal.NotasReferenciadas)
			{
				String nota = item.NumeroNota;
				String serie = item.SerieDocumento;
				Int32 qtdVolume = item.QtdVolume;
				Int32 pesoBruto = item.QtdPeso;

				String textoReferencia = String.Format(
					" NF-e:{0} Serie:{1} Volume:{2} Peso():{3}",
					new Object[]
					{
						nota,
						serie,
						qtdVolume,
						pesoBruto
					}
				);

				// Each referenced note adds a line break before and after its line, so two
				// references are separated by an empty line.
				mensagem = String.Concat(mensagem, Environment.NewLine, textoReferencia, Environment.NewLine);
			}

			if (!notaFiscal.Motoristas.Count.Equals(0))
			{
				// Drivers are joined on one line with ", ", while trailers below use "; ".
				String[] motoristas = notaFiscal.Motoristas.Select((Gestor.Modelos.NotaFiscalMotorista m) => String.Concat("Nome: ", m.NomeMotorista, " CPF: ", m.CPFMotorista)).ToArray();
				mensagem = String.Concat(mensagem, Environment.NewLine, "Motoristas: ");
				mensagem = String.Concat(mensagem, String.Join(", ", motoristas));
			}

			if (!notaFiscal.Reboques.Count.Equals(0))
			{
				String[] reboques = notaFiscal.Reboques.Select((Gestor.Modelos.NotaFiscalReboque r) => String.Concat("Placa: ", r.Placa, " RNTRC: ", r.RNTRC, " UF: ", r.UF)).ToArray();
				mensagem = String.Concat(mensagem, Environment.NewLine, "Reboque(s): ");
				mensagem = String.Concat(mensagem, String.Join("; ", reboques));
			}

			return mensagem;
		}
	}
}
