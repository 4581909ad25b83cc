/*
 * Builds the text of a quotation by appending, in a fixed order, StringTable fragments and format
 * templates filled with company settings from AppInfo.Configuracao, the quotation's description
 * and number, seller, customer data, one block per item, the totals and the payments. Customer
 * fields come from Correntista when it is set and from the NomeCliente, DocumentoCliente,
 * EnderecoCliente and CidadeCliente fields otherwise. Any exception is logged together with the
 * partial text and then rethrown, so callers get either the whole trimmed text or an exception.
 */
using System;
using System.Text;
using Gestor.Enums;
using Gestor.Interfaces;
using Singletons;

namespace Gestor.Modelos
{
    public partial class Orcamento : Modelo, IRegistroExclusao
    {
        private string BuildDocumentText()
        {
			// Declared outside the try so the catch can log whatever was assembled before the
			// failure.
			string retorno = string.Empty;

            try
            {
				retorno += StringTable.GetString(509766);
				retorno += StringTable.GetString(509783);
				retorno += StringTable.GetString(509800);
				retorno += StringTable.GetString(509821);
				// The company block comes from global configuration, so every quotation shows the
				// same issuer data.
				retorno += string.Format(StringTable.GetString(510053), AppInfo.Configuracao.RazaoSocial);
				retorno += string.Format(StringTable.GetString(510130), AppInfo.Configuracao.Cnpj);
				retorno += string.Format(StringTable.GetString(510221), AppInfo.Configuracao.Logradouro, AppInfo.Configuracao.Numero, AppInfo.Configuracao.Bairro);
				retorno += string.Format(StringTable.GetString(510320), AppInfo.Configuracao.Cidade, AppInfo.Configuracao.Uf);
				retorno += StringTable.GetString(510413);
				retorno += StringTable.GetString(552824);
				retorno += StringTable.GetString(552899);
				retorno += string.Format(StringTable.GetString(552982), Descricao);
				retorno += string.Format(StringTable.GetString(553077), NumeroOrcamento);
				retorno += StringTable.GetString(510413);
				retorno += StringTable.GetString(510525);
				retorno += string.Format(StringTable.GetString(510544), NomeVendedor);

				// With a Correntista, its Codigo is joined to accountHolder.Nome by the 133160
				// separator; without one, NomeCliente and DocumentoCliente are joined by the same
				// separator.
				string cliente = Correntista != null
					? Correntista.Codigo + StringTable.GetString(133160) + accountHolder.Nome
					: NomeCliente + StringTable.GetString(133160) + DocumentoCliente;
				retorno += string.Format(StringTable.GetString(510625), cliente);

				// A null Endereco1 only blanks the street part, while the separator and
				// Correntista.Cidade are still written.
				retorno += string.Format(StringTable.GetString(510708), Correntista == null
					? EnderecoCliente + StringTable.GetString(133160) + CidadeCliente
					: (accountHolder.Endereco1 == null ? string.Empty : accountHolder.Endereco1.Logradouro) + StringTable.GetString(133160) + Correntista.Cidade);
				// Without a Correntista, the phone and email templates are still emitted with
				// empty values, so the layout keeps the same rows.
				retorno += string.Format(StringTable.GetString(510793), Correntista != null ? Correntista.Telefone : string.Empty);
				retorno += string.Format(StringTable.GetString(510876), Correntista != null ? Correntista.Email : string.Empty);
				retorno += StringTable.GetString(510413);
				retorno += StringTable.GetString(553188);
				retorno += StringTable.GetString(553205);
				retorno += StringTable.GetString(553242);
				retorno += StringTable.GetString(553281);
				retorno += StringTable.GetString(553330);
				retorno += StringTable.GetString(553375);
				retorno += StringTable.GetString(553418);

				// An empty Items writes no rows, but the totals below still appear. A null
				// item.Produto throws and ends in the catch.
				foreach (var item in Items)
				{
					retorno += StringTable.GetString(553435);
					retorno += string.Format(StringTable.GetString(553446), item.Produto.Codigo);
					retorno += string.Format(StringTable.GetString(553446), item.Descricao);
					retorno += string.Format(StringTable.GetString(553471), item.Quantidade);
					retorno += string.Format(StringTable.GetString(553502), item.ValorUnitario);
					// The line total is computed here and not rounded, for example 3 × 12.50 gives
					// 37.50.
					retorno += string.Format(StringTable.GetString(553471), item.Quantidade * item.ValorUnitario);
					retorno += StringTable.GetString(511208);
				}

				retorno += StringTable.GetString(553435);
				retorno += StringTable.GetString(553533);
				// The total is read from ValorTotalItensOrcamento, not summed from the rows
				// written above.
				retorno += string.Format(StringTable.GetString(553471), ValorTotalItensOrcamento);
				retorno += StringTable.GetString(511208);
				retorno += StringTable.GetString(511096);
				retorno += StringTable.GetString(553632);
				retorno += string.Format(StringTable.GetString(553471), ValorDesconto);
				retorno += StringTable.GetString(511208);
				retorno += StringTable.GetString(511096);
				retorno += StringTable.GetString(553731);
				retorno += string.Format(StringTable.GetString(553471), ValorFrete);
				retorno += StringTable.GetString(511208);
				retorno += StringTable.GetString(511096);
				retorno += StringTable.GetString(553830);
				retorno += string.Format(StringTable.GetString(553471), ValorTotal);
				retorno += StringTable.GetString(511208);

				// The payments heading is written only when the payment count is greater than the
				// value returned by IntConstants.GetIndex(280288).
				if (Pagamentos.Count > IntConstants.GetIndex(280288))
				{
					retorno += StringTable.GetString(511096);
					retorno += StringTable.GetString(553921);
					retorno += StringTable.GetString(511208);
				}

				foreach (var pagamento in Pagamentos)
				{
					retorno += StringTable.GetString(511096);
					// A payment without FormaPagamento shows the fallback string 554178 instead of
					// a name.
					retorno += string.Format(StringTable.GetString(554095), pagamento.FormaPagamento == null ? StringTable.GetString(554178) : pagamento.FormaPagamento.Nome);
					retorno += string.Format(StringTable.GetString(553471), pagamento.Valor);
					retorno += StringTable.GetString(511208);
				}

				retorno += StringTable.GetString(511081);
				retorno += StringTable.GetString(554195);
				retorno += StringTable.GetString(511324);
				retorno += StringTable.GetString(511341);
				retorno += StringTable.GetString(511358);
			}
			catch (Exception ex)
            {
                // A bare throw rethrows the same exception with its original stack trace after
                // logging.
                ExceptionLogger.LogError(ex, this, retorno);
                throw;
            }

            // Trim removes leading and trailing whitespace from the assembled text.
            return retorno.Trim();
        }
    }
}
