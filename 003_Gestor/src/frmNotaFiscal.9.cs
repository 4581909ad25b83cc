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
        private void SaveNotaFiscalFromXml(XmlNotaFiscal notaFiscal)
        {
            Gestor.Modelos.NotaFiscal nf;
            string chave="";
            int? Entidade = null;
            CommandType? Comando = null;
            int atuaisProdutos = 0, databaseProdutos = 0, numeroXml = 0;
            try
            {
              nf=  bsDados.Current as Gestor.Modelos.NotaFiscal;

                Gestor.Modelos.Configuracao configuracao = Db.Configuracoes.QueryOver<Gestor.Modelos.Configuracao>().SingleOrDefault();
                var  banco = Database.MasterConnection();
                string sql = "SELECT * FROM NOTAFISCAL WHERE NUMERONFE = @NumeroNfe";
                // The query runs against the master connection, so other saved records count too.
                // The import is rejected only when more than one record already has this NFe
                // number; a single match passes.
                if (banco.Query<Gestor.Modelos.NotaFiscal>(sql, new { NumeroNfe = notaFiscal.NumeroNfe }, null, true, Entidade, Comando).Count() > 1)
                {
                    throw new Exception("Nota Duplicada, guarde o arquivo e contate o Suporte técnico");
                }

                // DataInclusao is used here as a stored product count. On the first import it is
                // empty and gets the XML count; on a later import the two counts must match or the
                // import stops.
                if (!string.IsNullOrEmpty(nf.DataInclusao))
                {
                    bool conv = int.TryParse(nf.DataInclusao, out atuaisProdutos);
                    // If either value fails to parse, TryParse leaves it at 0. So an unparsable
                    // count on both sides still counts as a match.
                    int.TryParse(notaFiscal.QuantidadeProdutos, out databaseProdutos);
                    if (atuaisProdutos != databaseProdutos)
                    {
                        throw new Exception("Produtos da nota Duplicada, Cancelar a inclusão da nota e contate o Suporte técnico");
                    }
                }
                else
                {
                    bool convXml = int.TryParse(notaFiscal.QuantidadeProdutos, out numeroXml);
                    // An unparsable XML count is stored as "0".
                    nf.DataInclusao = numeroXml.ToString("0");
                }

                if (string.IsNullOrEmpty(notaFiscal.ChaveNfe))
                {
                    throw new Exception("Chave de acesso não informada no XML - contate o suporte Técnico!");
                }
                // The whole access key must equal the company's CNPJ/CPF digits exactly, or the
                // import stops before any field of the record is changed.
                string db = configuracao.CnpjCpf.SomenteNumeros();
                chave = notaFiscal.ChaveNfe;
                if (db != chave)
                {
                    throw new Exception("Numero de nota incorreto na chave de acesso - contate o suporte Técnico!");
                  
                }
                // ObterValor and ObterTexto take the current record value as the fallback, so XML
                // fields that are absent keep what the record already holds.
                nf.ValorProdutos = ObterValor(notaFiscal.ValorTotalProdutos, nf.ValorProdutos);
                nf.ValorTotal = ObterValor(notaFiscal.ValorTotalNota, nf.ValorTotal);
                nf.NumeroNota = ObterTexto(notaFiscal.NumeroNfe, nf.NumeroNota);
                nf.ValorFrete = ObterValor(notaFiscal.ValorFrete, nf.ValorFrete);
                nf.DataEmissao = notaFiscal.DataEmissao.Date;
                nf.DataEntradaSaida = notaFiscal.DataEntradaSaida.Date;
                nf.ValorSeguro = ObterValor(notaFiscal.ValorSeguro, nf.ValorSeguro);
                nf.Serie = ObterTexto(notaFiscal.Serie, nf.Serie);
                nf.CnpjEmitente = ObterTexto(notaFiscal.CnpjEmitente, nf.CnpjEmitente);
                nf.CnpjDestinatario = ObterTexto(notaFiscal.CnpjDestinatario, nf.CnpjDestinatario);
                nf.CnpjTransportador = ObterTexto(notaFiscal.CnpjTransportador, nf.CnpjTransportador);
                nf.TipoPlacaVeiculo = ObterTexto(notaFiscal.PlacaVeiculo, nf.TipoPlacaVeiculo);
                nf.UfPlacaVeiculo = ObterTexto(notaFiscal.VeiculoUf, nf.UfPlacaVeiculo);
                nf.InformacoesAdicionaisComplementares = string.Concat(notaFiscal.InformacoesAdicionaisInteresseFisco, notaFiscal.InformacoesAdicionaisInteresseContribuinte);
                nf.ProtocoloNota = ObterTexto(notaFiscal.Protocolo, nf.ProtocoloNota);
                nf.CodigoChaveNfe = ObterTexto(notaFiscal.CodigoChaveNfe, nf.CodigoChaveNfe);
                nf.InformacoesAdicionaisInteresse = ObterTexto(notaFiscal.InformacoesAdicionaisInteresseFisco, nf.InformacoesAdicionaisInteresse);
                // Installments are appended to the record's existing collection and never replace
                // it. Importing the same XML again adds the same installments a second time.
                foreach (var item in notaFiscal.Faturas)
                {
                    var NfFatura = nf.NotaFiscalFatura;
                    var notaFiscalFatura = new Gestor.Modelos.NotaFiscalFatura();
                    notaFiscalFatura.NumeroFatura = item.NumeroFatura;
                    notaFiscalFatura.DataVencimento = item.DataVencimento;
                    notaFiscalFatura.ValorTotal = item.ValorTotal;
                    NfFatura.Add(notaFiscalFatura);
                }

                nf.ValorOutrasDespesas = ObterValor(notaFiscal.ValorOutrasDespesas, nf.ValorOutrasDespesas);
                nf.ValorIpi = ObterValor(notaFiscal.ValorIpi, nf.ValorIpi);
                nf.CodigoServico = ObterTexto(notaFiscal.CodigoServico, nf.CodigoServico);
                nf.BaseCalculoIcms = ObterValor(notaFiscal.BaseCalculoIcms, nf.BaseCalculoIcms);
                nf.ValorIcms = ObterValor(notaFiscal.ValorIcms, nf.ValorIcms);
                nf.BaseCalculoIpi = ObterValor(notaFiscal.BaseCalculoIpi, nf.BaseCalculoIpi);
                // The description is the service description followed directly by the service
                // code, with no separator.
                nf.DescricaoServico = string.Concat(notaFiscal.DescricaoServico, notaFiscal.CodigoServico);
                nf.QuantidadeVolumes = notaFiscal.QuantidadeVolumes;
                nf.PesoLiquido = ObterValor(notaFiscal.PesoLiquido, nf.PesoLiquido);
                nf.PesoBruto = ObterValor(notaFiscal.PesoBruto, nf.PesoBruto);
                nf.ValorPis = ObterValor(notaFiscal.ValorPis, nf.ValorPis);
                nf.ValorCofins = ObterValor(notaFiscal.ValorCofins, nf.ValorCofins);
                nf.ValorServicos = ObterValor(notaFiscal.ValorServicos, nf.ValorServicos);
                nf.ValorIssRetido = ObterValor(notaFiscal.ValorISSRetido, nf.ValorIssRetido);
                nf.Operacao = string.Format("{0}", notaFiscal.NaturezaOperacao);
                nf.Status = StatusNotaFiscalEnum.Autorizada;
                // This overwrites the date-only value set earlier with the full date and time from
                // the XML.
                nf.DataEntradaSaida = notaFiscal.DataEntradaSaida;
                nf.OrigemDestinoNota = notaFiscal.OrigemDestino;
                nf.HoraEntradaSaida = notaFiscal.HoraEntradaSaida.TimeOfDay;
                // An empty code set by ObterTexto skips this step. A null code still enters it,
                // because null is not equal to "".
                if (nf.CodigoServico != "")
                {
                    nf.BaseCalculoIssRetido = notaFiscal.BaseCalculoIssRetido;
                }
                // This runs after every field is copied, so the financial calculation sees the
                // imported totals and installments.
                bool executarFinanceiroNotaFiscal = Funcoes.CalcularFinanceiroNotaFiscal(nf, false, false, false);
                // This refreshes the grid and bound controls so the edited current record shows
                // the imported values.
                bsDados.ResetBindings(false);
                MessageBox.Show("Nota Fiscal Importada com Sucesso.", "NF-e", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception b)
            {
                // Any failure, including the rejections above, ends up here as a message box.
                // Fields already copied before the failure stay changed on the record.
                DialogResult r = MessageBox.Show(b.Message, "NF-e", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
