/*
 * Fills the note currently selected in the form's binding source from an NF-e parsed out of XML,
 * then refreshes the form. Before copying, it checks three things: the note number must not appear
 * on more than one database row, the product count must match the count kept on the record, and
 * the access key must be present with the company's CNPJ inside it. It then copies totals, taxes,
 * transport data and installments, marks the note Autorizada and recalculates its financial data.
 * Every failure ends in a message box instead of propagating.
 */
using Dapper;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Modelos;
using Gestor.Padrao;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Gestor
{
    public partial class frmNotaFiscal : JanelaPadrao
    {
        /// <summary>
        /// Changes the selected record in place; it does not persist it to the database.
        /// </summary>
        private void SaveNotaFiscalFromXml(XmlNotaFiscal notaFiscal)
        {
            Gestor.Modelos.NotaFiscal nf;
            string chave="";
            int? Entidade = null;
            CommandType? Comando = null;
            int atuaisProdutos = 0, databaseProdutos = 0, numeroXml = 0;
            try
            {
              // If the current item is not a NotaFiscal, nf is null and the first access to it
              // throws, which the catch below reports.
              nf=  bsDados.Current as Gestor.Modelos.NotaFiscal;

                // NHibernate's SingleOrDefault throws if the table holds more than one
                // configuration row, and a null configuration fails later when its Cnpj is read.
                Gestor.Modelos.Configuracao configuracao = Db.Session.QueryOver<Gestor.Modelos.Configuracao>().SingleOrDefault();
                var  banco = Db.GetConnection();
                string sql = "SELECT * FROM NOTAFISCAL WHERE NUMERONFE = @NumeroNfe";
                // The two null locals fill Dapper's commandTimeout and commandType arguments, so
                // the defaults apply. Only two or more matches are rejected, and a single existing
                // row passes.
                if (banco.Query<Gestor.Modelos.NotaFiscal>(sql, new { NumeroNfe = notaFiscal.Numero }, null, true, Entidade, Comando).Count() > 1)
                {
                    throw new Exception("Nota Duplicada, guarde o arquivo e contate o Suporte técnico");
                }

                if (!string.IsNullOrEmpty(nf.DataInclusao))
                {
                    // DataInclusao holds a product count here. A value that fails to parse counts
                    // as 0, so "5" against an XML count of "5" passes and "5" against "6" throws.
                    bool conv = int.TryParse(nf.DataInclusao, out atuaisProdutos);
                    int.TryParse(notaFiscal.QuantidadeProdutos, out databaseProdutos);
                    if (atuaisProdutos != databaseProdutos)
                    {
                        throw new Exception("Produtos da nota Duplicada, Cancelar a inclusão da nota e contate o Suporte técnico");
                    }
                }
                else
                {
                    // On the first import the XML count is stored, for example "12" becomes "12",
                    // and unparseable text becomes "0".
                    bool convXml = int.TryParse(notaFiscal.QuantidadeProdutos, out numeroXml);
                    nf.DataInclusao = numeroXml.ToString("0");
                }

                if (string.IsNullOrEmpty(notaFiscal.ChaveAcesso))
                {
                    throw new Exception("Chave de acesso não informada no XML - contate o suporte Técnico!");
                }
                // The emitter's CNPJ in the access key (the 14 digits from position 6) must equal
                // the company's CNPJ digits, or the import stops before the XML fields are copied.
                string db = configuracao.Cnpj.SomenteNumeros();
                // Substring throws if the key is shorter than 20 characters, and the catch reports
                // that.
                chave = notaFiscal.ChaveAcesso.Substring(6, 14);
                if (db != chave)
                {
                    throw new Exception("Numero de nota incorreto na chave de acesso - contate o suporte Técnico!");
                  
                }
                // Each field comes from ObterValor or ObterTexto, given the XML value and the
                // record's current value.
                nf.ValorProdutos = ObterValor(notaFiscal.TotalProdutos, nf.ValorProdutos);
                nf.ValorNota = ObterValor(notaFiscal.TotalNota, nf.ValorNota);
                nf.Numero = ObterTexto(notaFiscal.Numero, nf.Numero);
                nf.Frete = ObterValor(notaFiscal.Frete, nf.Frete);
                nf.DataEmissao = notaFiscal.DataHoraEmissao.Date;
                nf.DataEntSai = notaFiscal.DataHoraEntSai.Date;
                nf.Seguro = ObterValor(notaFiscal.Seguro, nf.Seguro);
                nf.SerieNFe = ObterTexto(notaFiscal.Serie, nf.SerieNFe);
                nf.CnpjEmitente = ObterTexto(notaFiscal.EmitCNPJ, nf.CnpjEmitente);
                nf.DestinatarioCnpjCpf = ObterTexto(notaFiscal.DestCNPJ, nf.DestinatarioCnpjCpf);
                nf.CnpjTransportador = ObterTexto(notaFiscal.CnpjTransportador, nf.CnpjTransportador);
                nf.VeiculoPlaca = ObterTexto(notaFiscal.PlacaVeiculo, nf.VeiculoPlaca);
                nf.VeiculoUF = ObterTexto(notaFiscal.VeiculoUf, nf.VeiculoUF);
                // Concat treats null as empty and adds no separator, so "A" and "B" give "AB".
                nf.InformacoesComplementares = string.Concat(notaFiscal.InformacoesAdicionaisInteresseFisco, notaFiscal.InformacoesAdicionaisInteresseContribuinte);
                nf.Protocolo = ObterTexto(notaFiscal.NumeroProtocolo, nf.Protocolo);
                nf.ChaveAcesso = ObterTexto(notaFiscal.ChaveAcesso, nf.ChaveAcesso);
                nf.InformacoesFisco = ObterTexto(notaFiscal.InformacoesAdicionaisInteresseFisco, nf.InformacoesFisco);
                // Each XML installment becomes a new NotaFiscalFatura appended to the record's
                // existing collection.
                foreach (var item in notaFiscal.Faturas)
                {
                    var NfFatura = nf.Faturas;
                    var notaFiscalFatura = new Gestor.Modelos.NotaFiscalFatura();
                    notaFiscalFatura.Numero = item.Sequencia;
                    notaFiscalFatura.DataVencimento = item.DataVencimento;
                    notaFiscalFatura.Valor = item.Valor;
                    NfFatura.Add(notaFiscalFatura);
                }

                nf.Despesas = ObterValor(notaFiscal.OutrasDespesas, nf.Despesas);
                nf.IPI = ObterValor(notaFiscal.IPI, nf.IPI);
                nf.CodigoServico = ObterTexto(notaFiscal.CodigoServico, nf.CodigoServico);
                nf.BaseIcms = ObterValor(notaFiscal.BaseICMS, nf.BaseIcms);
                nf.ValorIcms = ObterValor(notaFiscal.ValorICMS, nf.ValorIcms);
                nf.BaseCalculoIpi = ObterValor(notaFiscal.BaseCalculoIpi, nf.BaseCalculoIpi);
                nf.DescricaoServico = string.Concat(notaFiscal.DescricaoServico, notaFiscal.CodigoServico);
                nf.QuantidadeVolumes = notaFiscal.QuantidadeVolumes;
                nf.PesoLiquido = ObterValor(notaFiscal.PesoLiquido, nf.PesoLiquido);
                nf.PesoBruto = ObterValor(notaFiscal.PesoBruto, nf.PesoBruto);
                nf.PIS = ObterValor(notaFiscal.PIS, nf.PIS);
                nf.COFINS = ObterValor(notaFiscal.COFINS, nf.COFINS);
                nf.ValorServicos = ObterValor(notaFiscal.ValorServicos, nf.ValorServicos);
                nf.ValorIssRetido = ObterValor(notaFiscal.ValorISSRetido, nf.ValorIssRetido);
                // Formatting with "{0}" turns a null into an empty string.
                nf.NaturezaOperacao = string.Format("{0}", notaFiscal.NaturezaOperacao);
                nf.Status = StatusNotaFiscalEnum.Autorizada;
                // Replaces the date-only value set above with the full date and time.
                nf.DataEntSai = notaFiscal.DataHoraEntSai;
                nf.DestinoOperacao = notaFiscal.OrigemDestino;
                // TimeSpan formatting gives, for example, "14:30:05" for 14:30:05.
                nf.HoraEntSai = notaFiscal.DataHoraEntSai.TimeOfDay.ToString();
                // Only an empty code skips this step, so a null code still copies the ISS base.
                if (nf.CodigoServico != "")
                {
                    nf.BaseCalculoIssRetido = notaFiscal.BaseCalculoIssRetido;
                }
                // The three false flags are passed as they stand, and the returned flag is kept in
                // a local.
                bool executarFinanceiroNotaFiscal = Funcoes.CalcularFinanceiroNotaFiscal(nf, false, false, false);
                // Passing false refreshes the bound controls' values without re-reading the
                // property list.
                bsDados.ResetBindings(false);
                MessageBox.Show("Nota Fiscal Importada com Sucesso.", "NF-e", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception b)
            {
                // Changes made to nf before the exception, such as the stored product count, stay
                // on the record.
                DialogResult r = MessageBox.Show(b.Message, "NF-e", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
