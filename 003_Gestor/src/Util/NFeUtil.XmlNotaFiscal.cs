/*
 * Reads an electronic invoice XML, given as a file path or as XML text, and builds an
 * XmlNotaFiscal with header data, one item per product element, installments and totals. Required
 * nodes are checked in order, and the method throws when the invoice node or the product container
 * is missing, or when the protocol status reads cancelled. Between the header and the items it
 * opens a short NHibernate session to look up the supplier record, and every item then shares that
 * record. Any exception goes back to the caller, so a partly filled object is never returned.
 */
using Gestor.Classes;
using Gestor.Modelos;
using NHibernate;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace Gestor.Ferramentas
{
    public static partial class NFeUtil
    {
        /// <summary>
        /// Carrega o arquivo xml da nota fiscal e preenche os campos com as informações
        /// necessárias
        /// </summary>
        /// <param name="arquivoXML">Caminho do arquivo</param>
        /// <param name="carregarConteudo">Se o XML deverá ser carregado no objeto, para geração do PDF</param>
        public static XmlNotaFiscal CarregarXmlNotaFiscal(String arquivoXML, Boolean carregarConteudo = false, int formaCalculo = 1)
        {
            try
            {
                // Cria o objeto da nota fiscal
                XmlNotaFiscal notaFiscal = new XmlNotaFiscal();

                // Carrega o arquivo  
                XmlDocument xml = new XmlDocument();
                // When carregarConteudo is true, arquivoXML is treated as the XML text itself;
                // otherwise it is treated as a path to load from disk.
                if (carregarConteudo)
                {
                    Auxiliar.CarregarArquivoXMLString(xml, arquivoXML);
                }
                else
                {
                    Auxiliar.CarregarArquivoXMLCaminho(xml, arquivoXML);
                }

                // This runs for both modes and receives the same arquivoXML. The header fields
                // below are indexed from this object, not from the XmlDocument loaded above.
                notaFiscal.XML = Auxiliar.GetXMLNota(arquivoXML);

                // Obtém o nó da nota
                XmlNode infNFe = xml.MontarNodo(Constantes.NOTA_INFORMACOES);
                // Without the root information node nothing else can be read, so parsing stops
                // here with the generic invalid-XML message.
                if (infNFe == null)
                {
                    throw new Exception(Constantes.EXC_XML_NFE);
                }

                // Obt[em o node do nfeProc
                XmlNode nfeProc = xml.MontarNodo(Constantes.NOTA_INFORMACOES).MontarNodo(Constantes.XML_NOTA_INFORMACAO_PROTOCOLO);
                // The protocol is optional. Its absence only skips the cancellation check and does
                // not stop the import.
                if (nfeProc != null)
                {
                    // Verifica se o NFe existe
                    XmlNode protNFe = nfeProc.MontarNodo(Constantes.XML_NOTA_INFORMACAO_PROTOCOLO);
                    if (protNFe != null)
                    {
                        XmlNode infProt = protNFe.MontarNodo(Constantes.XML_NOTA_INFORMACAO_NOTAPROT_INFO);
                        // The status text is normalized before being compared with "CANCELADO", so
                        // a cancelled invoice is rejected before any item is built.
                        if (infProt != null && infProt.MontarNodo(Constantes.XML_NOTA_INFORMACAO_NOTAPROT_STATUS).ConvertToString().NormalizarString().Equals("CANCELADO"))
                        {
                            throw new Exception("Nota fiscal cancelada.");
                        }
                    }
                }

                // Recupera o infNFe do XML
                XmlNode infNFeXML = infNFe.MontarNodo(Constantes.NOTA);
                // The inner invoice node is required as well and fails with the same message as
                // the root check.
                if (infNFeXML == null)
                {
                    throw new Exception(Constantes.EXC_XML_NFE);
                }

                // Faz o prenchimento
                // Dados de acesso
                notaFiscal.NumeroNotaFiscal = (notaFiscal.XML[Constantes.NOTA_IDENTIFICACAO][Constantes.NOTA_IDENTIFICACAO_NUMERO].ConvertToString().ToInt());
                notaFiscal.SerieNota = (notaFiscal.XML[Constantes.NOTA_IDENTIFICACAO][Constantes.NOTA_IDENTIFICACAO_SERIE].ConvertToString().ToInt());
                // The text is converted with the year-month-day pattern passed here.
                notaFiscal.DataEmissao = (notaFiscal.XML[Constantes.NOTA_IDENTIFICACAO][Constantes.NOTA_IDENTIFICACAO_EMISSAO].ConvertToString().ConvertToDateTime("yyyy-MM-dd"));
                notaFiscal.EmitCNPJ = (notaFiscal.XML[Constantes.NOTA_INFORMACAO_EMITENTE][Constantes.XML_NOTA_EMITENTE_CNPJ].ConvertToString());
                notaFiscal.EmitRazaoSocial = (notaFiscal.XML[Constantes.NOTA_INFORMACAO_EMITENTE][Constantes.XML_NOTA_EMITENTE_RAZAO].ConvertToString());
                notaFiscal.TipoOperacao = infNFeXML[Constantes.NOTA_IDENTIFICACAO][Constantes.NOTA_IDENTIFICACAO_NATOPERACAO].ConvertToString().NormalizarString();

                ISessionFactory nFactory = NHibernateHelper.Fabrica;
                // Este Fornecedor pode ser destinatario (CFOP de entrada) ou emitente (CFOP de saida).
                Correntista cStatus;
                // The session is opened only for this lookup and is disposed before any XML item
                // is processed.
                using (ISession sessao = nFactory.OpenSession())
                {
                    // Compares against the emitter CNPJ when notaFiscal.Tipo equals
                    // Constantes.ENTRADA, and otherwise against DestCNPJ, after normalization.
                    // SingleOrDefault leaves cStatus null when no supplier matches.
                    cStatus = sessao.QueryOver<Correntista>().Where(x => (x.Fornecedor == true && x.CPF_CNPJ == (notaFiscal.Tipo == Constantes.ENTRADA ? notaFiscal.EmitCNPJ : notaFiscal.DestCNPJ).NormalizarString())).SingleOrDefault<Correntista>();
                }

                XmlNode infDocs = infNFe.MontarNodo(Constantes.NOTA_INFORMACAO_DESTINATARIO);
                // A note with no product container cannot be imported, so it fails with the
                // product-specific message.
                if (infDocs == null)
                {
                    throw new Exception(Constantes.EXC_PROD_NFE);
                }

                foreach (XmlNode forProd in infDocs.ChildNodes)
                {
                    // Only children whose name matches the product constant become items. Any
                    // other sibling element is skipped.
                    if (forProd.Name == Constantes.NOTA_INFORMACAO_DESTINATARIO_PROD)
                    {
                        XmlItemNotaFiscal item = new XmlItemNotaFiscal();
                        // The same Correntista instance, possibly null, is attached to every item
                        // of the note.
                        item.Status = cStatus;
                        item.CodigoProdutoFornecedor = (forProd[Constantes.XML_NOTA_INFORMACOES_PRODUTO].ConvertToString());
                        item.CFOP = (forProd[Constantes.XML_NOTA_INFORMACOES_PRODUTO_NCFOP].ConvertToString());
                        item.Descricao = (forProd[Constantes.XML_NOTA_INFORMACOES_PRODUTO_DESC].ConvertToString().NormalizarString());

                        // For the loose-product literal, the supplier code is cleared so the item
                        // carries no supplier code.
                        if (item.Descricao == Constantes.PRODUTO_AVULSO_LITERAL)
                        {
                            item.CodigoProdutoFornecedor = "";
                        }

                        // A missing or unparseable value leaves the variable at zero, because
                        // TryParse writes zero on failure.
                        decimal quantidade = 0, valorTotal = 0, valorTotal2 = 0, outrosCustos = 0;
                        // TryParse uses the invariant culture, so the XML values are read with a
                        // dot as the decimal separator.
                        decimal.TryParse(forProd[Constantes.XML_NOTA_INFORMACOES_PRODUTO_QNTD].ConvertToString().NormalizarString(), NumberStyles.Number, CultureInfo.InvariantCulture, out quantidade);
                        decimal.TryParse(forProd[Constantes.XML_NOTA_INFORMACOES_PRODUTO_VALORTOTAL].ConvertToString().NormalizarString(), NumberStyles.Number, CultureInfo.InvariantCulture, out valorTotal);
                        decimal.TryParse(forProd[Constantes.XML_NOTA_INFORMACOES_PRODUTO_VALORTOTAL2].ConvertToString().NormalizarString(), NumberStyles.Number, CultureInfo.InvariantCulture, out valorTotal2);

                        // Other costs are optional per item. When the node is absent, outrosCustos
                        // stays 0.
                        if (forProd[Constantes.XML_NOTA_INFORMACOES_PRODUTO_OUTROCUSTO] != null)
                        {
                            decimal.TryParse(forProd[Constantes.XML_NOTA_INFORMACOES_PRODUTO_OUTROCUSTO].ConvertToString().NormalizarString(), NumberStyles.Number, CultureInfo.InvariantCulture, out outrosCustos);
                        }

                        item.Quantidade = quantidade;
                        item.Unidade = forProd[Constantes.XML_NOTA_INFORMACOES_PRODUTO_UNIDADE].ConvertToString();
                        // UnidadeAnterior starts equal to Unidade, so both hold the unit as read
                        // from the XML.
                        item.UnidadeAnterior = forProd[Constantes.XML_NOTA_INFORMACOES_PRODUTO_UNIDADE].ConvertToString();
                        item.TipoXML = notaFiscal.TipoOperacao;
                        // The formaCalculo argument, 1 by default, is copied onto every item
                        // unchanged.
                        item.FormaCalculo = formaCalculo;

                        XmlNode icms = forProd[Constantes.XML_NOTA_INFORMACOES_PRODUTO_ICMS];
                        if (icms != null)
                        {
                            // The CST from the ICMSN child takes priority. The ICMS00 node text is
                            // used only when that child is missing and the text is not empty. When
                            // neither applies, CSTICMS is left unset.
                            XmlNode icms2 = icms.MontarNodo(Constantes.XML_NOTA_PRODUTO_ICMSN);
                            if (icms2 != null)
                            {
                                item.CSTICMS = (icms2.MontarNodo(Constantes.XML_NOTA_PRODUTO_CST).ConvertToString().NormalizarString());
                            }
                            else if (icms.MontarNodo(Constantes.XML_NOTA_PRODUTO_ICMS00).ConvertToString().NormalizarString() != "")
                            {
                                item.CSTICMS = (icms.MontarNodo(Constantes.XML_NOTA_PRODUTO_ICMS00).ConvertToString().NormalizarString());
                            }
                        }

                        // Each tax rate follows a last-present-wins rule. For IPI, the PISSACC
                        // value is taken first and is replaced by the PISNT value when that is not
                        // null.
                        item.VAliqIPI = (forProd.MontarNodo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_IPI).GetConteudo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_IPI_PISSACC));
                        if (forProd.MontarNodo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_IPI).GetConteudo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_IPI_PISNT) != null)
                        {
                            item.VAliqIPI = (forProd.MontarNodo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_IPI).GetConteudo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_IPI_PISNT));
                        }
                        item.VAliqPIS = (forProd.MontarNodo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_PIS).GetConteudo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_IPI_PISSACC));
                        if (forProd.MontarNodo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_PIS).GetConteudo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_IPI_PISNT) != null)
                        {
                            item.VAliqPIS = (forProd.MontarNodo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_PIS).GetConteudo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_IPI_PISNT));
                        }
                        // For PIS there are three steps, PISSACC, then PISNT, then PISOQ. If both
                        // PISNT and PISOQ exist, PISOQ wins because it is checked last.
                        if (forProd.MontarNodo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_PIS).GetConteudo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_PISOQ) != null)
                        {
                            item.VAliqPIS = (forProd.MontarNodo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_PIS).GetConteudo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_PISOQ));
                        }
                        item.VAliqCofins = (forProd.MontarNodo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_COFINS).GetConteudo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_COFINS2));
                        if (forProd.MontarNodo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_COFINS).GetConteudo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_COFINSNT) != null)
                        {
                            item.VAliqCofins = (forProd.MontarNodo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_COFINS).GetConteudo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_COFINSNT));
                        }
                        // COFINS follows the same order as PIS. The COFINSOQ value overrides
                        // COFINSNT, which overrides COFINS2.
                        if (forProd.MontarNodo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_COFINS).GetConteudo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_COFINSOQ) != null)
                        {
                            item.VAliqCofins = (forProd.MontarNodo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_COFINS).GetConteudo(Constantes.XML_NOTA_INFORMACOES_PRODUTO_COFINSOQ));
                        }

                        // ValorUnitario and ValorUnitarioAnterior start with the same parsed
                        // valorTotal, so both hold the figure as read from the XML.
                        item.ValorUnitario = (valorTotal);
                        item.ValorUnitarioAnterior = (valorTotal);
                        // This runs after quantity, unit, TipoXML, FormaCalculo and ValorUnitario
                        // are set, so anything it reads from the item is already filled.
                        item.ValorUnitarioLivre = (Auxiliar.RetornarValorItemXMLFaturamento(item, notaFiscal.TipoOperacao));
                        // VPIS and VCOFINS receive valorTotal, while VIPI receives the second
                        // parsed amount, valorTotal2.
                        item.VPIS = (valorTotal);
                        item.VIPI = (valorTotal2);
                        item.VCOFINS = (valorTotal);
                        item.VOutrasDespesas = (outrosCustos);

                        notaFiscal.addItem(item);
                    }
                }

                // Fatura(s)
                XmlNode cobr = infNFe.MontarNodo(Constantes.NOTA_INFORMACAO_COBRANCA);
                if (cobr != null)
                {
                    foreach (XmlNode faturas in cobr.ChildNodes)
                    {
                        if (faturas.Name == Constantes.NOTA_INFORMACAO_COBRANCA_FATURA)
                        {
                            // Installment numbers come from the running count. The first
                            // installment becomes "001", the second "002", and the tenth "010".
                            int numeroParcelas = notaFiscal.Faturas.Count + 1;
                            String numeroFatura = numeroParcelas.ToString().PadLeft(3, '0');

                            String valor = ((XmlNode)(faturas[Constantes.NOTA_INFORMACAO_COBRANCA_FATURA_VALORORIGINAL])).ConvertToString();

                            XmlFaturaNotaFiscal fatura = new XmlFaturaNotaFiscal();
                            fatura.Numero = (numeroFatura);
                            // The dot is replaced with a comma before converting with the current
                            // culture, so "150.75" becomes "150,75" first.
                            fatura.Valor = (Convert.ToDecimal(valor.Replace(".", ",")));
                            notaFiscal.Faturas.Add(fatura);
                        }
                    }

                    XmlNode inf = cobr.MontarNodo(Constantes.NOTA_INFORMACAO_COBRANCA_INFORMACAO);
                    // The fallback runs only when no installment element was found and the
                    // billing-information node exists. It then adds a single installment "001".
                    if (notaFiscal.Faturas.Count == 0 && inf != null)
                    {
                        XmlFaturaNotaFiscal fatura = new XmlFaturaNotaFiscal();
                        fatura.Numero = "001";
                        fatura.Valor = inf.MontarNodo(Constantes.NOTA_INFORMACAO_COBRANCA_FATURA_VALORORIGINAL).ConvertToString().NormalizarString().ToDecimal();
                        notaFiscal.Faturas.Add(fatura);
                    }
                }

                // Valores
                XmlNode secaoTotal = infNFe.MontarNodo(Constantes.NOTA_INFORMACAO_TOTAL);
                // The products total is always read. The frete and seguro values are assigned only
                // when their nodes exist, so they otherwise keep the object's defaults.
                notaFiscal.ValorTotal = (secaoTotal.GetConteudo(Constantes.NOTA_INFORMACAO_TOTAL_ICMS).GetConteudo(Constantes.NOTA_INFORMACAO_TOTAL_ICMS_PROD).ConvertToString().NormalizarString().ToDecimal());

                if (secaoTotal.GetConteudo(Constantes.NOTA_INFORMACAO_TOTAL_ICMS).GetConteudo(Constantes.NOTA_INFORMACAO_TOTAL_ICMS_FRETE) != null)
                {
                    notaFiscal.ValorFrete = (secaoTotal.GetConteudo(Constantes.NOTA_INFORMACAO_TOTAL_ICMS).GetConteudo(Constantes.NOTA_INFORMACAO_TOTAL_ICMS_FRETE).ConvertToString().NormalizarString().ToDecimal());
                }

                if (secaoTotal.GetConteudo(Constantes.NOTA_INFORMACAO_TOTAL_ICMS).GetConteudo(Constantes.NOTA_INFORMACAO_TOTAL_ICMS_SEGURO) != null)
                {
                    notaFiscal.ValorSeguro = (secaoTotal.GetConteudo(Constantes.NOTA_INFORMACAO_TOTAL_ICMS).GetConteudo(Constantes.NOTA_INFORMACAO_TOTAL_ICMS_SEGURO).ConvertToString().NormalizarString().ToDecimal());
                }

                // The IPI total is read only when the section's IPI node exists.
                if (secaoTotal.MontarNodo(Constantes.NOTA_INFORMACAO_TOTAL_IPI) != null)
                {
                    notaFiscal.ValorIpi = (secaoTotal.GetConteudo(Constantes.NOTA_INFORMACAO_TOTAL_IPI).GetConteudo(Constantes.NOTA_INFORMACAO_TOTAL_IPI_VALOR).ConvertToString().NormalizarString().ToDecimal());
                }

                if (secaoTotal.MontarNodo(Constantes.NOTA_INFORMACAO_TOTAL_ICMS_DESPESAS) != null)
                {
                    // The despesas constant is used twice, first for the section node and then for
                    // the child that holds the value.
                    notaFiscal.ValorDesp = (secaoTotal.GetConteudo(Constantes.NOTA_INFORMACAO_TOTAL_ICMS_DESPESAS).GetConteudo(Constantes.NOTA_INFORMACAO_TOTAL_ICMS_DESPESAS).ConvertToString().NormalizarString().ToDecimal());
                }

                return notaFiscal;
            }
            catch (Exception exc)
            {
                // Any failure from parsing, the database lookup or a missing node is rethrown to
                // the caller.
                throw exc;
            }
        }

    }
}
