/*
 * Reads an NF-e/NFC-e XML document, either from a file path or from the XML text itself, into an
 * XmlNotaFiscal. The result holds header, emitter, per-item product and tax data, totals,
 * transport and payment details. The single method walks the XmlDocument top-down. It reads ide
 * and emit first, then looks up in the database session a Correntista marked as Fornecedor whose
 * CPF_CNPJ matches the emitter CNPJ. It then builds one XmlItemNotaFiscal per det element before
 * reading ICMSTot, transp and pag. Any exception raised along the way, including a required
 * element being absent, is caught, shown in a message box and turned into a null return, so
 * callers must check for null.
 */
using Boleto2Net;
using DevExpress.Utils;
using DevExpress.Utils.Internal;
using DevExpress.XtraEditors;
using Cybevia.DFe.Interop.Classes;
using Cybevia.NFe.Interop;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Informacoes.Total;
using NFe.Servicos;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Controls;
using FiscalBr.EFDFiscal.Enumerators;
using System.Security.Policy;
using Gestor.Classes;
using Gestor.Modelos;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using System.Xml;
using NFe.Utils;
using NFe.Utils.Nota;

namespace Gestor.Ferramentas
{
    public static partial class NFeUtil
    {
        /// <summary>
        /// Parses a single note. arquivoXML is a file path when carregarConteudo is false and raw
        /// XML text when it is true. The returned XmlNotaFiscal keeps the parsed XmlDocument in
        /// Retorno and each item's det node in Origem_Xml, so callers can read tags this method
        /// skips.
        /// </summary>
        public static XmlNotaFiscal CarregarXmlNFCe(string arquivoXML, bool carregarConteudo = false, int formaCalculo = 1)
        {
            // The try covers every step, so a malformed or incomplete document never throws to the
            // caller; it yields a message box and null instead.
            try
            {

                // Accumulates all parsed values; its Itens collection is filled in the det loop
                // below.
                XmlNotaFiscal xmlNota = new XmlNotaFiscal();
                XmlDocument xmlDocument = new XmlDocument();
                // Selects how the document is loaded; loading failures such as a missing file or
                // invalid XML end in the catch block.
                if (carregarConteudo)
                {
                    // LoadXml parses the string itself as XML content.
                    xmlDocument.LoadXml(arquivoXML);
                }
                else
                {
                    // Load treats the string as a path or URI and reads the document from there.
                    xmlDocument.Load(arquivoXML);
                }
                // Stores whatever string was passed, which is the whole XML text rather than a
                // path when carregarConteudo is true.
                xmlNota.CaminhoXML = arquivoXML;
                // XmlNodeList's indexer returns null for an index past the end, so a document with
                // no infNFe reaches the explicit error below instead of failing later.
                XmlNode infNFe = xmlDocument.GetElementsByTagName("infNFe")[0];
                if (infNFe == null)
                {
                    throw new Exception("O arquivo não é um XML de NF-e válido.");
                }
                // The ide element is searched only beneath infNFe; its absence is reported with
                // the same message as a missing infNFe.
                XmlNode ide = ((XmlElement)infNFe).GetElementsByTagName("ide")[0];
                if (ide == null)
                {
                    throw new Exception("O arquivo não é um XML de NF-e válido.");
                }
                // The Id attribute of infNFe is a three-character prefix followed by the 44-digit
                // access key, so Substring(3, 44) keeps just the key. An Id shorter than 47
                // characters, or a missing Id, throws and ends in a null return.
                xmlNota.ChaveAcesso = infNFe.Attributes.GetNamedItem("Id").Value.Substring(3, 44);
                xmlNota.Retorno = xmlDocument;
                // The XmlNode string indexer returns the first child element with that name, or
                // null, so a missing mod, nNF, serie, dhEmi or natOp raises a
                // NullReferenceException that the catch turns into null.
                xmlNota.Modelo = infNFe["ide"]["mod"].InnerText;
                xmlNota.Numero = Convert.ToInt32(infNFe["ide"]["nNF"].InnerText);
                xmlNota.Serie = Convert.ToInt32(infNFe["ide"]["serie"].InnerText);
                // Convert.ToDateTime parses with the current culture; a timestamp carrying a UTC
                // offset is converted to the machine's local time.
                xmlNota.DataEmissao = Convert.ToDateTime(infNFe["ide"]["dhEmi"].InnerText);
                // dhSaiEnt is optional; when it is absent DataEntrada gets DateTime.MinValue as a
                // marker rather than null.
                xmlNota.DataEntrada = infNFe["ide"].GetElementsByTagName("dhSaiEnt").Count.ToString() == "0" ? DateTime.MinValue : Convert.ToDateTime(infNFe["ide"]["dhSaiEnt"].InnerText);
                xmlNota.Natureza = infNFe["ide"]["natOp"].InnerText;
                // emit is required: the cast of a null entry succeeds, but the next member access
                // on it throws.
                XmlElement emit = (XmlElement)((XmlElement)infNFe).GetElementsByTagName("emit")[0];
                // Emitter name is trimmed and upper-cased; xNome is required.
                xmlNota.EmitNome = ((XmlElement)emit).GetElementsByTagName("xNome")[0].InnerText.Trim().ToUpper();
                // The trade name is optional and becomes the empty string when absent.
                xmlNota.EmitNomeFantasia = ((XmlElement)emit).GetElementsByTagName("xFant").Count < 1 ? string.Empty : ((XmlElement)emit).GetElementsByTagName("xFant")[0].InnerText.Trim().ToUpper();
                // An emitter identified by another tag, for example a CPF, leaves EmitCNPJ empty,
                // and the supplier query below then compares against an empty normalized value.
                xmlNota.EmitCNPJ = (((XmlElement)emit).GetElementsByTagName("CNPJ").Count < 1) ? "" : ((XmlElement)emit).GetElementsByTagName("CNPJ")[0].InnerText;
                // Guarantees EmitCNPJ is the empty string rather than null before it is used in
                // the supplier query.
                if (string.IsNullOrEmpty(xmlNota.EmitCNPJ))
                {
                    xmlNota.EmitCNPJ = string.Empty;
                }
                // The emitter state comes from enderEmit/UF, and both elements are required.
                xmlNota.EmitUF = ((XmlElement)((XmlElement)emit).GetElementsByTagName("enderEmit")[0]).GetElementsByTagName("UF")[0].InnerText;
                // Additional information is optional at both levels: infAdic may be absent, and so
                // may infCpl inside it.
                XmlNode infAdic = ((XmlElement)infNFe).GetElementsByTagName("infAdic")[0];
                if (infAdic != null)
                {
                    if (((XmlElement)infAdic).GetElementsByTagName("infCpl").Count > 0)
                    {
                        xmlNota.InfoCompl = Utilitarios.TratarString(((XmlElement)infAdic).GetElementsByTagName("infCpl")[0].InnerText);
                    }
                }
                // The supplier is fetched once, before the item loop, and the same instance, or
                // null when nothing matches, is assigned to every item. The query filters on the
                // Fornecedor flag and on the CPF_CNPJ equal to the normalized emitter CNPJ.
                // SingleOrDefault throws when more than one record matches, which ends in a null
                // return.
                Gestor.Modelos.Correntista fornecedor = CMaster.GetInstance().Session.QueryOver<Gestor.Modelos.Correntista>().Where((Gestor.Modelos.Correntista correntista) => correntista.Fornecedor && correntista.CPF_CNPJ == Utilitarios.NormalizarString(xmlNota.EmitCNPJ)).SingleOrDefault<Gestor.Modelos.Correntista>();
                // Collects det elements anywhere in the document, one per product line.
                XmlNodeList xmlNodeList = xmlDocument.GetElementsByTagName("det");
                // Walks the list with an explicit enumerator and disposes it in the finally block,
                // the same pattern a foreach loop produces.
                IEnumerator enumerator = ((XmlNodeList)xmlNodeList).GetEnumerator();
                try
                {
                    while (((IEnumerator)enumerator).MoveNext())
                    {
                        XmlNode det = (XmlNode)((IEnumerator)enumerator).Current;
                        // Attribute 0 of det is read as the item number. Only items whose number
                        // is greater than zero are imported, and a non-numeric value or a det with
                        // no attributes throws.
                        if (Convert.ToInt32(((XmlNode)det).Attributes.Item(0).Value) > 0)
                        {
                            // prod is required for each item; all of its fields below are read
                            // from this node.
                            XmlNode prod = ((XmlElement)det).GetElementsByTagName("prod")[0];
                            XmlItemNotaFiscal xmlItemNotaFiscal = new XmlItemNotaFiscal();
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).Nome = Utilitarios.TratarString(((XmlElement)prod).GetElementsByTagName("xProd")[0].InnerText);
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).CFOP = int.Parse(((XmlElement)prod).GetElementsByTagName("CFOP")[0].InnerText);
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).CodigoInterno = ((XmlElement)prod).GetElementsByTagName("cProd")[0].InnerText.Trim().ToUpper();
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).CodigoEAN = ((XmlElement)prod).GetElementsByTagName("cEAN")[0].InnerText.Trim().ToUpper();
                            // A cEAN that is not a number, such as the text used when a product
                            // has no barcode, or one that parses to zero, such as a run of zeros,
                            // is stored as an empty string.
                            long codigoEAN;
                            if (!long.TryParse(((XmlItemNotaFiscal)xmlItemNotaFiscal).CodigoEAN, out codigoEAN) || codigoEAN == 0)
                            {
                                ((XmlItemNotaFiscal)xmlItemNotaFiscal).CodigoEAN = "";
                            }
                            // These four locals start at zero and are not reassigned afterwards.
                            // They seed the PIS and COFINS fields, so those stay zero unless an
                            // Outr group overrides them. baseCalculoPis also zeroes the discount,
                            // base and ICMS fields set further down.
                            decimal baseCalculoPis = default(decimal);
                            decimal aliquotaPis = default(decimal);
                            decimal valorPis = default(decimal);
                            decimal valorCofins = default(decimal);

                            // imposto is required; every tax group below is searched beneath it.
                            XmlElement imposto = (XmlElement)((XmlElement)det).GetElementsByTagName("imposto")[0];

                            // The first child of ICMS is the group that carries the tax situation.
                            // Its orig and CST children go to RetornaCST, and its vBC, pICMS and
                            // vICMS go to GetValueOrDefaultSafe with 0m as the fallback argument,
                            // possibly as null when the tag is absent.
                            XmlNode icms = ((XmlElement)imposto).GetElementsByTagName("ICMS")[0].FirstChild;
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).CST = RetornaCST((XmlElement)icms["orig"], (XmlElement)icms["CST"]);
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).BC_ICMS = GetValueOrDefaultSafe(((XmlElement)icms).GetElementsByTagName("vBC")[0], 0m);
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).Aliquota_ICMS = GetValueOrDefaultSafe(((XmlElement)icms).GetElementsByTagName("pICMS")[0], 0m);
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).Valor_ICMS = GetValueOrDefaultSafe(((XmlElement)icms).GetElementsByTagName("vICMS")[0], 0m);
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).BC_PIS = baseCalculoPis;
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).Aliquota_PIS = aliquotaPis;
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).Valor_PIS = valorPis;
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).BC_COFINS = baseCalculoPis;
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).Aliquota_COFINS = aliquotaPis;
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).Valor_COFINS = valorCofins;
                            // PIS is required. Only a PISOutr group replaces the zero base, rate
                            // and value; any other PIS group leaves them at zero.
                            XmlNode pis = ((XmlElement)imposto).GetElementsByTagName("PIS")[0];
                            if (((XmlElement)pis).GetElementsByTagName("PISOutr").Count > 0)
                            {
                                XmlNode pisOutr = ((XmlElement)pis).GetElementsByTagName("PISOutr")[0];
                                // Within PISOutr the pPIS, vBC and vPIS tags are required and
                                // parsed with the invariant culture, so a value such as 1.65 reads
                                // as one point sixty-five regardless of machine locale.
                                if (pisOutr != null)
                                {
                                    ((XmlItemNotaFiscal)xmlItemNotaFiscal).Aliquota_PIS = Convert.ToDecimal(((XmlElement)pisOutr).GetElementsByTagName("pPIS")[0].InnerText, CultureInfo.InvariantCulture);
                                    ((XmlItemNotaFiscal)xmlItemNotaFiscal).BC_PIS = Convert.ToDecimal(((XmlElement)pisOutr).GetElementsByTagName("vBC")[0].InnerText, CultureInfo.InvariantCulture);
                                    ((XmlItemNotaFiscal)xmlItemNotaFiscal).Valor_PIS = Convert.ToDecimal(((XmlElement)pisOutr).GetElementsByTagName("vPIS")[0].InnerText, CultureInfo.InvariantCulture);
                                }
                            }
                            // COFINS follows the same rule as PIS: only a COFINSOutr group
                            // supplies nonzero values, and all three of its tags are then
                            // required.
                            XmlNode cofins = ((XmlElement)imposto).GetElementsByTagName("COFINS")[0];
                            if (((XmlElement)cofins).GetElementsByTagName("COFINSOutr").Count > 0)
                            {
                                XmlNode cofinsOutr = ((XmlElement)cofins).GetElementsByTagName("COFINSOutr")[0];
                                if (cofinsOutr != null)
                                {
                                    ((XmlItemNotaFiscal)xmlItemNotaFiscal).Aliquota_COFINS = Convert.ToDecimal(((XmlElement)cofinsOutr).GetElementsByTagName("pCOFINS")[0].InnerText, CultureInfo.InvariantCulture);
                                    ((XmlItemNotaFiscal)xmlItemNotaFiscal).BC_COFINS = Convert.ToDecimal(((XmlElement)cofinsOutr).GetElementsByTagName("vBC")[0].InnerText, CultureInfo.InvariantCulture);
                                    ((XmlItemNotaFiscal)xmlItemNotaFiscal).Valor_COFINS = Convert.ToDecimal(((XmlElement)cofinsOutr).GetElementsByTagName("vCOFINS")[0].InnerText, CultureInfo.InvariantCulture);
                                }
                            }
                            // IPI is optional. Only the IPITrib group is read, and its CST, pIPI,
                            // vBC and vIPI are all required when it is present. Other IPI groups
                            // leave the IPI fields at their defaults.
                            XmlNode ipi = ((XmlElement)imposto).GetElementsByTagName("IPI")[0];
                            if (ipi != null)
                            {
                                XmlNode ipiTrib = ((XmlElement)ipi).GetElementsByTagName("IPITrib")[0];
                                if (ipiTrib != null)
                                {
                                    ((XmlItemNotaFiscal)xmlItemNotaFiscal).CST_IPI = Convert.ToInt32(((XmlElement)ipiTrib).GetElementsByTagName("CST")[0].InnerText);
                                    ((XmlItemNotaFiscal)xmlItemNotaFiscal).Aliquota_IPI = Convert.ToDecimal(((XmlElement)ipiTrib).GetElementsByTagName("pIPI")[0].InnerText, CultureInfo.InvariantCulture);
                                    ((XmlItemNotaFiscal)xmlItemNotaFiscal).BC_IPI = Convert.ToDecimal(((XmlElement)ipiTrib).GetElementsByTagName("vBC")[0].InnerText, CultureInfo.InvariantCulture);
                                    ((XmlItemNotaFiscal)xmlItemNotaFiscal).Valor_IPI = Convert.ToDecimal(((XmlElement)ipiTrib).GetElementsByTagName("vIPI")[0].InnerText, CultureInfo.InvariantCulture);
                                }
                            }
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).Quantidade = Convert.ToDecimal(((XmlElement)prod).GetElementsByTagName("qCom")[0].InnerText, CultureInfo.InvariantCulture);
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).ValorUnitario = Convert.ToDecimal(((XmlElement)prod).GetElementsByTagName("vUnCom")[0].InnerText, CultureInfo.InvariantCulture);
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).ValorTotal = Convert.ToDecimal(((XmlElement)prod).GetElementsByTagName("vProd")[0].InnerText, CultureInfo.InvariantCulture);
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).Quantidade_Xml = ((XmlItemNotaFiscal)xmlItemNotaFiscal).Quantidade;
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).Unidade_Xml = ((XmlElement)prod).GetElementsByTagName("uCom")[0].InnerText;
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).CFOP_Xml = new int?(((XmlItemNotaFiscal)xmlItemNotaFiscal).CFOP);
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).NCM = Utilitarios.TratarNumero(((XmlNode)((XmlElement)prod)["NCM"]).InnerText);
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).CodigoFornecedor = Utilitarios.TratarNumero(((XmlNode)((XmlElement)prod)["cProd"]).InnerText);
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).Fornecedor = fornecedor;
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).PercentualDesconto = baseCalculoPis;
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).BaseCalculo = baseCalculoPis;
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).PercentualICMS = baseCalculoPis;
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).ValorICMS = baseCalculoPis;
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).ValorICMSSubstituicao = baseCalculoPis;
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).BaseCalculoSubstituicao = baseCalculoPis;
                            // The fuel group is optional. Pump data is read only when comb
                            // contains an encerrante element.
                            XmlNode comb = ((XmlElement)prod).GetElementsByTagName("comb")[0];
                            if (comb != null)
                            {
                                // Once encerrante exists, nBomba, nTanque, encInicio and encFim
                                // are required and each passes through Utilitarios.TratarNumero.
                                XmlNode encerrante = ((XmlElement)comb).GetElementsByTagName("encerrante")[0];
                                if (encerrante != null)
                                {
                                    // Bico is taken from nBico when present and otherwise from
                                    // cintoDesl. When neither tag exists, Bico keeps its default.
                                    if (((XmlElement)encerrante).GetElementsByTagName("nBico").Count > 0)
                                    {
                                        ((XmlItemNotaFiscal)xmlItemNotaFiscal).Bico = Utilitarios.TratarNumero(((XmlElement)encerrante).GetElementsByTagName("nBico")[0].InnerText);
                                    }
                                    else if (((XmlElement)encerrante).GetElementsByTagName("cintoDesl").Count > 0)
                                    {
                                        ((XmlItemNotaFiscal)xmlItemNotaFiscal).Bico = Utilitarios.TratarNumero(((XmlElement)encerrante).GetElementsByTagName("cintoDesl")[0].InnerText);
                                    }
                                    ((XmlItemNotaFiscal)xmlItemNotaFiscal).Bomba = Utilitarios.TratarNumero(((XmlElement)encerrante).GetElementsByTagName("nBomba")[0].InnerText);
                                    ((XmlItemNotaFiscal)xmlItemNotaFiscal).TanqueCombustivel = Utilitarios.TratarNumero(((XmlElement)encerrante).GetElementsByTagName("nTanque")[0].InnerText);
                                    ((XmlItemNotaFiscal)xmlItemNotaFiscal).ENCERRANTE_INICIO = Utilitarios.TratarNumero(((XmlElement)encerrante).GetElementsByTagName("encInicio")[0].InnerText);
                                    ((XmlItemNotaFiscal)xmlItemNotaFiscal).ENCERRANTE_FIM = Utilitarios.TratarNumero(((XmlElement)encerrante).GetElementsByTagName("encFim")[0].InnerText);
                                }
                            }
                            // Return data is read only when impostoDevol contains pDevol;
                            // vIPIDevol is then required as well.
                            XmlElement impostoDevol = (XmlElement)((XmlElement)det).GetElementsByTagName("impostoDevol")[0];
                            // A returned item is marked "DV". Its DevolucaoMediaST comes from the
                            // note-level ICMSTot/vST, so every returned item in the same note gets
                            // the same figure.
                            if (impostoDevol != null && ((XmlElement)impostoDevol).GetElementsByTagName("pDevol")[0] != null)
                            {
                                ((XmlItemNotaFiscal)xmlItemNotaFiscal).DevolucaoSituacaoTributaria = "DV";
                                ((XmlItemNotaFiscal)xmlItemNotaFiscal).DevolucaoNumero = Utilitarios.TratarNumero(((XmlElement)impostoDevol).GetElementsByTagName("pDevol")[0].InnerText);
                                ((XmlItemNotaFiscal)xmlItemNotaFiscal).DevolucaoValor = Utilitarios.TratarNumero(((XmlElement)impostoDevol).GetElementsByTagName("vIPIDevol")[0].InnerText);
                                ((XmlItemNotaFiscal)xmlItemNotaFiscal).DevolucaoMediaST = Utilitarios.TratarNumero(((XmlElement)((XmlElement)((XmlElement)infNFe)["total"])["ICMSTot"])["vST"].InnerText);
                            }
                            ((XmlItemNotaFiscal)xmlItemNotaFiscal).Origem_Xml = det;
                            // Only items that pass the positive item-number check reach the list,
                            // in document order.
                            xmlNota.Itens.Add(xmlItemNotaFiscal);
                        }
                    }
                }
                finally
                {
                    // Disposes the enumerator only when it implements IDisposable, matching what
                    // foreach does with a non-generic enumerator.
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        ((IDisposable)disposable).Dispose();
                    }
                }
                // The totals block is optional. When ICMSTot is present, each tag read below is
                // required, and any absent one throws and ends in a null return.
                XmlElement total = (XmlElement)((XmlElement)infNFe).GetElementsByTagName("total")[0];
                if (total != null)
                {
                    // Every total is parsed with the invariant culture, so a decimal point is
                    // expected regardless of the machine's locale.
                    XmlNode icmsTot = ((XmlElement)total).GetElementsByTagName("ICMSTot")[0];
                    if (icmsTot != null)
                    {
                        xmlNota.BC_ICMS_Normal = Convert.ToDecimal(((XmlElement)icmsTot).GetElementsByTagName("vBC")[0].InnerText, CultureInfo.InvariantCulture);
                        xmlNota.ValorICMS_Normal = Convert.ToDecimal(((XmlElement)icmsTot).GetElementsByTagName("vICMS")[0].InnerText, CultureInfo.InvariantCulture);
                        xmlNota.BC_ICMS_ST = Convert.ToDecimal(((XmlElement)icmsTot).GetElementsByTagName("vBCST")[0].InnerText, CultureInfo.InvariantCulture);
                        xmlNota.ValorICMS_ST = Convert.ToDecimal(((XmlElement)icmsTot).GetElementsByTagName("vST")[0].InnerText, CultureInfo.InvariantCulture);
                        xmlNota.Valor_Frete = Convert.ToDecimal(((XmlElement)icmsTot).GetElementsByTagName("vFrete")[0].InnerText, CultureInfo.InvariantCulture);
                        xmlNota.ValorICMS_FCP = Convert.ToDecimal(((XmlElement)icmsTot).GetElementsByTagName("vFCP")[0].InnerText, CultureInfo.InvariantCulture);
                        // ValorICMS_FECP is filled from vFCPST, not from vFCP, which goes to
                        // ValorICMS_FCP on the line above.
                        xmlNota.ValorICMS_FECP = Convert.ToDecimal(((XmlElement)icmsTot).GetElementsByTagName("vFCPST")[0].InnerText, CultureInfo.InvariantCulture);
                        xmlNota.Valor_Total = Convert.ToDecimal(((XmlElement)icmsTot).GetElementsByTagName("vNF")[0].InnerText, CultureInfo.InvariantCulture);
                        xmlNota.ValorICMS_Desonerado = Convert.ToDecimal(((XmlElement)icmsTot).GetElementsByTagName("vICMSDeson")[0].InnerText, CultureInfo.InvariantCulture);
                        xmlNota.Desconto = Convert.ToDecimal(((XmlElement)icmsTot).GetElementsByTagName("vDesc")[0].InnerText, CultureInfo.InvariantCulture);
                        // When vFCPST exists, its value is also stored in ValorICMS_FECP_ST, so
                        // that field and ValorICMS_FECP hold the same number.
                        if (((XmlElement)icmsTot).GetElementsByTagName("vFCPST")[0] != null)
                        {
                            xmlNota.ValorICMS_FECP_ST = Convert.ToDecimal(((XmlElement)icmsTot).GetElementsByTagName("vFCPST")[0].InnerText, CultureInfo.InvariantCulture);
                        }
                    }
                }
                // Transport data is optional at each level: transp, then transporta and veicTransp
                // inside it.
                XmlNode transp = ((XmlElement)infNFe).GetElementsByTagName("transp")[0];
                if (transp != null)
                {
                    XmlNode transporta = ((XmlElement)transp).GetElementsByTagName("transporta")[0];
                    if (transporta != null)
                    {
                        // Only a CNPJ sets TransportadorCNPJ; a carrier identified otherwise
                        // leaves it unset.
                        if (((XmlElement)transporta).GetElementsByTagName("CNPJ").Count > 0)
                        {
                            xmlNota.TransportadorCNPJ = Utilitarios.NormalizarString(((XmlElement)transporta).GetElementsByTagName("CNPJ")[0].InnerText);
                        }
                        // IE, xNome and UF are required whenever transporta exists, while xEnder
                        // and xMun below are optional.
                        xmlNota.TransportadorIE = Utilitarios.NormalizarString(((XmlElement)transporta).GetElementsByTagName("IE")[0].InnerText);
                        xmlNota.TransportadorNome = Utilitarios.TratarString(((XmlElement)transporta).GetElementsByTagName("xNome")[0].InnerText);
                        if (((XmlElement)transporta).GetElementsByTagName("xEnder").Count > 0)
                        {
                            xmlNota.TransportadorEndereco = Utilitarios.TratarString(((XmlElement)transporta).GetElementsByTagName("xEnder")[0].InnerText);
                        }
                        if (((XmlElement)transporta).GetElementsByTagName("xMun").Count > 0)
                        {
                            xmlNota.TransportadorCidade = Utilitarios.TratarString(((XmlElement)transporta).GetElementsByTagName("xMun")[0].InnerText);
                        }
                        xmlNota.TransportadorUF = Utilitarios.NormalizarString(((XmlElement)transporta).GetElementsByTagName("UF")[0].InnerText);
                    }
                    XmlNode veicTransp = ((XmlElement)transp).GetElementsByTagName("veicTransp")[0];
                    if (veicTransp != null)
                    {

                        // Plate and state are read only when at least one placa exists, and then a
                        // UF inside veicTransp is required too.
                        if (((XmlElement)veicTransp).GetElementsByTagName("placa").Count > 0)
                        {
                            // The last placa and the last UF found under veicTransp are used. With
                            // a single plate, Count - 1 is 0 and the only entry is taken.
                            xmlNota.Placa = Utilitarios.TratarString(((XmlElement)veicTransp).GetElementsByTagName("placa")[((XmlElement)veicTransp).GetElementsByTagName("placa").Count - 1].InnerText);
                            xmlNota.PlacaUF = Utilitarios.TratarString(((XmlElement)veicTransp).GetElementsByTagName("UF")[((XmlElement)veicTransp).GetElementsByTagName("UF").Count - 1].InnerText);
                        }

                    }
                }
                // Payment data is optional. Each tag is searched across all descendants of pag, so
                // with several detPag entries the first occurrence of each tag wins.
                XmlNode pag = ((XmlElement)infNFe).GetElementsByTagName("pag")[0];
                if (pag != null)
                {
                    // GetElementText receives the found element, or null when the tag is absent.
                    string tPag = GetElementText((XmlElement)((XmlElement)pag).GetElementsByTagName("tPag")[0]);
                    xmlNota.TipoPagamentoCartao = tPag;
                    string vPag = GetElementText((XmlElement)((XmlElement)pag).GetElementsByTagName("vPag")[0]);
                    xmlNota.ValorPagamentoCartao = vPag;
                    string cnpjPagamento = GetElementText((XmlElement)((XmlElement)pag).GetElementsByTagName("CNPJ")[0]);
                    xmlNota.CNPJPagamentoCartao = cnpjPagamento;
                    // CartaoBandeira is set here from the first tBand under pag and may be
                    // replaced below by the tBand inside the first card.
                    string tBand = GetElementText((XmlElement)((XmlElement)pag).GetElementsByTagName("tBand")[0]);
                    xmlNota.CartaoBandeira = tBand;
                    string cAut = GetElementText((XmlElement)((XmlElement)pag).GetElementsByTagName("cAut")[0]);
                    xmlNota.CartaoCodAutorizacao = cAut;
                    XmlNode detPag = ((XmlElement)pag).GetElementsByTagName("detPag")[0];
                    // Card details are read only when the first detPag contains a card element.
                    if (detPag != null && ((XmlElement)detPag).GetElementsByTagName("card")[0] != null)
                    {
                        XmlNode card = ((XmlElement)detPag).GetElementsByTagName("card")[0];
                        string tpIntegra = GetElementText((XmlElement)((XmlElement)card).GetElementsByTagName("tpIntegra")[0]);
                        xmlNota.TipoIntegracaoCartao = tpIntegra;
                        string tBandCartao = GetElementText((XmlElement)((XmlElement)card).GetElementsByTagName("tBand")[0]);
                        // Overwrites the brand read above with the one inside card; when that tag
                        // is missing, the overwrite uses whatever GetElementText returns for null.
                        xmlNota.CartaoBandeira = tBandCartao;
                    }
                }
                // Reached only when every required element was found and parsed.
                return xmlNota;
            }
            catch (Exception ex)
            {
                // Shows the exception's full text together with the fixed message, then returns
                // null so callers can detect the failure.
                System.Windows.Forms.MessageBox.Show(Utilitarios.Mensagem("Não foi possivel processar o aquivo XML escolhido, por favor verifique o XML da nota!", ex.ToString()), "Gestor - XML da NFE");
                return null;
            }

        }
    }
}
