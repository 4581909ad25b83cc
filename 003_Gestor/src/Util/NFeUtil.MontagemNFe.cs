/*
 * Builds the emission-ready NFe object from a stored NotaFiscal, reading the application
 * configuration and querying the session for nature-of-operation and NCM records. The single
 * method fills the identification, emitter and recipient data first. It then adds producer-note
 * and ECF references, payments and installments, one detail entry per item with its taxes, and
 * finally the note-level totals. Several later steps depend on earlier ones: the document code
 * generated first is reused as the barcode, cfopProdutor is settled before the items read it, and
 * the proprietor block at the end overrides the emitter. It returns null after a warning when a
 * recipient address is incomplete.
 */
using Gestor.Modelos;
using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using Cybevia.NFe.Interop.Classes.NFe;
using Cybevia.NFe.Interop.Enums;
using NHibernate.Linq;
using SuperNF;
using SuperNF.Classes;
using SuperNF.Classes.NFe;
using SuperNF.Interfaces;
using SuperNF.Interfaces.NFe;

namespace Gestor.Ferramentas
{
    public static partial class NFeUtil
    {
        #region Métodos Públicos

        /// <summary>
        /// Returns null, not an object, when a model other than 65 has an incomplete recipient
        /// address, so callers must check for null before sending. It throws ExcecaoNegocio when an
        /// installment has no total.
        /// </summary>
        public static SuperNF.NFe RetornarNFe(NotaFiscal notaFiscal)
        {
            // Filled by the switch below from the recipient's city code, and only passed on when
            // the model is 65.
            var codigoIbgeIntegracao = 0;
            // Starts as the configured CFOP. It can be rewritten for export, or taken from the
            // first item when it is empty, and it is then written into every item.
            var cfopProdutor = AppInfo.Configuracao.ConfiguracaoNotaFiscal.Cfop;

            var nfe = new SuperNF.NFe();
            nfe.BibliotecaUtilizada = TipoBibliotecaEnum.SuperNfeFranco;
            nfe.ConfirmarNfe = AppInfo.Configuracao.ConfirmarNfe;
            nfe.ModeloDocumentoFiscal = notaFiscal.Modelo;
            nfe.SerieDocumentoFiscal = notaFiscal.Serie;
            nfe.NumeroDocumentoFiscal = notaFiscal.Numero;
            nfe.Destinatario.CriterioEnderecoPreferencial = AppInfo.Configuracao.ConfiguracaoEspelhoNFe.CriterioEnderecoPreferencial;
            // Inserted under the nature-of-operation key here and overwritten further down with
            // the description looked up by CFOP, so the later lookup decides the final text.
            nfe.Identificacao.Itens.Add(Constants.CAMPO_NFE_NATUREZA_OPERACAO, notaFiscal.NaturezaOperacao.Descricao);

            // This placeholder is replaced by the note date plus the current time of day before it
            // is used.
            var dataEntradaSaida = DateTime.Now;

            try
            {
                // Define codigoIbgeIntegracao
                switch (notaFiscal.Destinatario.Cidade.CodigoIbge.ToString())
                {
                    // Because default shares this case, any city code not listed maps to 228524,
                    // the same value as this code.
                    case "2507507":
                    default:
                        codigoIbgeIntegracao = 228524;
                        break;

                    case "2504009":
                        codigoIbgeIntegracao = 228527;
                        break;

                    case "2503209":
                        codigoIbgeIntegracao = 228526;
                        break;

                    case "2500700":
                        codigoIbgeIntegracao = 228525;
                        break;
                }

                // Only model 65 passes the mapped value to the generator. Other models call it
                // with no argument. The result is read again for the barcode field further down,
                // so this must run first.
                nfe.Identificacao.CodigoDocumentoFiscal = notaFiscal.Modelo == 65 ? GeradorCodigoDocumentoFiscal.Manual(codigoIbgeIntegracao.ToString()) : GeradorCodigoDocumentoFiscal.Manual();
                nfe.Identificacao.NumeroDocumentoFiscal = notaFiscal.Numero;

                nfe.Identificacao.CodigoMunicipioFatoGerador = AppInfo.Configuracao.ConfiguracaoEspelhoNFe.CodigoMunicipio;
                nfe.Identificacao.Destino = notaFiscal.DestinoOperacao;
                nfe.Identificacao.IndicadorPresencaNaOperacao = notaFiscal.IndicadorPresencaCompradorNaOperacao;
                nfe.Identificacao.FinalidadeEmissao = notaFiscal.Finalidade;

                // Expects at most one NaturezaOperacao row for the note's CFOP. No match leaves
                // the description empty, here and in every item.
                var naturezaOperacao = AppInfo.Session.QueryOver<NaturezaOperacao>()
                    .Where(_ => _.CFOP == notaFiscal.Cfop)
                    .SingleOrDefault();

                nfe.Identificacao.Itens[Constants.CAMPO_NFE_NATUREZA_OPERACAO] = naturezaOperacao != null ? naturezaOperacao.Descricao ?? "" : "";

                // Texts longer than 60 characters are cut to their first 59. For example, a
                // 75-character description keeps characters 0 through 58.
                if (nfe.Identificacao.Itens[Constants.CAMPO_NFE_NATUREZA_OPERACAO].Length > 60)
                {
                    nfe.Identificacao.Itens[Constants.CAMPO_NFE_NATUREZA_OPERACAO] = nfe.Identificacao.Itens[Constants.CAMPO_NFE_NATUREZA_OPERACAO].Substring(0, 59);
                }

                // Both dates use the yyyy-MM-dd format. Reading .Value throws when the nullable
                // date has no value.
                nfe.Identificacao.Itens.Add(Constants.CAMPO_NFE_DATA_HORA_INICIO_CONTINGENCIA, notaFiscal.DataHoraEntradaSaida.Value.ToString(@"yyyy-MM-dd"));
                nfe.Identificacao.Itens.Add(Constants.CAMPO_NFE_DATA_HORA_INICIO_CONTINGENCIA, notaFiscal.DataEntradaSaida.Value.ToString(@"yyyy-MM-dd"));

                nfe.Identificacao.Itens.Add(Constants.CAMPO_NFE_MODALIDADE_FRETE, EnumerableExtension.RetornarValorEnum<SuperNF.Convert.Tipos.TipoModalidadeFrete>(notaFiscal.TipoFrete));
                nfe.Identificacao.Itens.Add(Constants.CAMPO_NFE_FORMATO_DANFE, Constants.IDENTIFICACAO_LIBERACAO_USO_DANFE);
                nfe.Identificacao.Itens.Add(Constants.CAMPO_NFE_FINALIDADE_NFE, notaFiscal.Finalidade);

                // Combines the note's date with the current clock. If Data is at midnight and the
                // clock reads 14:30:05, the emission time becomes that day at 14:30:05.
                dataEntradaSaida = notaFiscal.Data;
                var hrEntradaSaida = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

                dataEntradaSaida = dataEntradaSaida.Add(hrEntradaSaida);
                DateTime t1 = DateTime.SpecifyKind(dataEntradaSaida, DateTimeKind.Local);

                // The date is marked as Local so that XmlConvert writes it with the machine's
                // local offset.
                nfe.Identificacao.Itens.Add(Constants.CAMPO_NFE_DATA_HORA_EMISSAO, XmlConvert.ToString(t1, XmlDateTimeSerializationMode.Local));

                var enderecoTransporte = notaFiscal.EnderecoTransporte;

                if (AppInfo.Configuracao.ConfiguracaoNotaFiscal.Cfop != "")
                {
                    cfopProdutor = AppInfo.Configuracao.ConfiguracaoNotaFiscal.Cfop;
                }

                // The export rewrite only runs when the note's CFOP has a '6' at index 2 and the
                // recipient city's CodigoSigla is "EX". For example, a configured "5102" becomes
                // "5702". A note CFOP shorter than three characters makes Substring throw.
                if (notaFiscal.Cfop.Substring(2, 1) == "6" && notaFiscal.Destinatario.Cidade.CodigoSigla == "EX")
                {
                    // The first character and the characters from index 2 onward are kept and "7"
                    // is put between them.
                    cfopProdutor = cfopProdutor.Substring(0, 1) + "7" + cfopProdutor.Substring(2);
                    nfe.Identificacao.NotaFiscalProdutorLocalExportacao.Estado = notaFiscal.Destinatario.Cidade.Estado.Sigla;
                    nfe.Identificacao.NotaFiscalProdutorLocalExportacao.Municipio = notaFiscal.Destinatario.Cidade.Nome;
                }

                // For "EX" recipients the configured transport address replaces the note's own
                // address in the recipient address block below.
                if (notaFiscal.Destinatario.Cidade.CodigoSigla == "EX")
                {
                    enderecoTransporte = AppInfo.Configuracao.EnderecoTransporte;
                }

                // The indicator is Sim exactly when the note has a key, and the same key is copied
                // next to it.
                nfe.Identificacao.IndicadorSCE = notaFiscal.Chave != null ? IndicadorSCE.Sim : IndicadorSCE.Nao;
                nfe.Identificacao.ChaveNFeCTe = notaFiscal.Chave;
                nfe.Identificacao.TipoEmissao = notaFiscal.FormaEmissao;
                nfe.Identificacao.TempoEmissaoEmCasoDeContingencia = 0;

                nfe.Identificacao.Cuf = notaFiscal.Cuf;
                nfe.Identificacao.MotivoEmissao = notaFiscal.EntradaEmissaoFS;

                nfe.Emitente.Cnpj = notaFiscal.CnpjEmitente;
                // Uses the linked emitter's state registration when there is one, otherwise the
                // configured value. Both can still be replaced by the proprietor data at the end.
                nfe.Emitente.InscricaoEstadual = notaFiscal.Emitente != null ? notaFiscal.Emitente.InscricaoEstadual : AppInfo.Configuracao.ConfiguracaoEspelhoNFe.InscricaoEstadual;

                nfe.Destinatario.Cnpj = notaFiscal.CnpjContrario;
                nfe.Destinatario.Cpf = notaFiscal.CpfContrario;
                nfe.Destinatario.InscricaoEstadual = notaFiscal.InscricaoEstadualContrario;
                nfe.Destinatario.NomeRazaoSocial = notaFiscal.RazaoSocialContrario;
                nfe.Destinatario.TipoIndicadorInscricaoEstadual = notaFiscal.IndicadorIEContrario;

                // Model 65 skips the recipient address and its check entirely. With no address,
                // the other models get blank fields and "Brasil" as the country.
                if (notaFiscal.Modelo != 65)
                {
                    nfe.Destinatario.Endereco.Logradouro = enderecoTransporte != null ? enderecoTransporte.Logradouro : "";
                    nfe.Destinatario.Endereco.Numero = enderecoTransporte != null ? enderecoTransporte.Numero : "";
                    nfe.Destinatario.Endereco.Complemento = enderecoTransporte != null ? enderecoTransporte.Complemento : "";
                    nfe.Destinatario.Endereco.Bairro = enderecoTransporte != null ? enderecoTransporte.Bairro : "";
                    nfe.Destinatario.Endereco.Municipio = enderecoTransporte != null ? enderecoTransporte.CodigoLocalidade ?? "" : "";
                    nfe.Destinatario.Endereco.Cep = enderecoTransporte != null ? enderecoTransporte.Cep.OnlyNumbers() : "";
                    nfe.Destinatario.Endereco.Pais = enderecoTransporte != null ? enderecoTransporte.Pais : "Brasil";
                    nfe.Destinatario.Endereco.Telefone = enderecoTransporte != null ? enderecoTransporte.Telefone.OnlyNumbers() : "";

                    // The check only runs when an address exists. It flags an empty Logradouro,
                    // Numero or Bairro, or a null CodigoLocalidade. Complemento is not checked,
                    // and text made only of spaces passes.
                    if (enderecoTransporte != null && (enderecoTransporte.Logradouro == "" || enderecoTransporte.Numero == "" || enderecoTransporte.Bairro == "" || enderecoTransporte.CodigoLocalidade == null))
                    {
                        Cybevia.Business.Helper.MessageHelper.ShowWarning(@"Há endereços de destinatário / remetente que faltam informações essenciais: Logradouro, número, bairro ou cidade! Por favor, completar para emitir a Nota Fiscal corretamente!");
                        return null;
                    }
                }

                // Layout 3.10 is the default, and model 65 switches to 4.00.
                nfe.VersaoLayout = TipoVersaoLayoutEnum.Versao310;

                if (notaFiscal.Modelo == 65)
                {
                    nfe.VersaoLayout = TipoVersaoLayoutEnum.Versao400;
                }

                nfe.ResponsavelTecnico.Cnpj = "00000000000000";
                nfe.ResponsavelTecnico.Telefone = "0000000000";
                nfe.ResponsavelTecnico.Email = "suporte@fornecedor.example";
                // The barcode copies the document code generated earlier. The technician fields
                // above are the same for every note.
                nfe.ResponsavelTecnico.CodigoDeBarras = nfe.Identificacao.CodigoDocumentoFiscal;

                if (notaFiscal.Referenciadas != null && notaFiscal.Referenciadas.Count() > 0)
                {
                    NFRefProdutor refProd = new NFRefProdutor();

                    // Only referenced notes with Modelo 4 are processed. The same refProd instance
                    // is refilled on each pass, so its fields end up holding the last match's
                    // values.
                    foreach (var item in notaFiscal.Referenciadas.Where(_ => _.Modelo == 4))
                    {
                        // The destination entry is the first CFOP character followed by "*". For
                        // example, "5102" gives "5*".
                        nfe.Identificacao.Itens.Add(Constants.CAMPO_NFE_DESTINO_OPERACAO, cfopProdutor.Substring(0, 1) + "*");
                        nfe.Identificacao.Itens.Add(Constants.CAMPO_NFE_CODIGO_DOCUMENTO_FISCAL, "00000000");
                        nfe.Identificacao.Itens.Add(Constants.CAMPO_NFE_NUMERO_DOCUMENTO_FISCAL, item.Numero);

                        refProd.ChaveNFeCTeCupom = item.Chave;
                        refProd.TipoNotaFisacaProdutor = item.Modelo;
                        // Casts the state Id straight to EstadoEnum, so the Ids must line up with
                        // that enum's values.
                        refProd.Estado = (EstadoEnum)item.Cidade.Estado.Id;
                        refProd.Ano = item.Data.Year;

                        string cnpjCorrigido = item.Cnpj.OnlyNumbers();

                        // Strips leading zeros by removing one character for each leading '0' and
                        // stopping at the first other digit. For example, "00123" becomes "123",
                        // and a CNPJ made only of zeros becomes an empty string.
                        foreach (char c in item.Cnpj.OnlyNumbers())
                        {
                            if (c != '0')
                            {
                                break;
                            }
                            cnpjCorrigido = cnpjCorrigido.Remove(0, 1);
                        }

                        refProd.Cnpj = cnpjCorrigido;
                        refProd.Cpf = item.Cpf;
                        refProd.InscricaoestadualProdutor = item.InscricaoEstadual;

                        nfe.Identificacao.NotaFiscalProdutorLocalExportacao.Estado = item.Cidade.Estado.Sigla;
                        // Pads the city code to seven digits with leading zeros. For example,
                        // "12345" becomes "0012345".
                        nfe.Identificacao.NotaFiscalProdutorLocalExportacao.Municipio = item.Cidade.Codigo.PadLeft(7, '0');
                        // Replaces the number set from notaFiscal.Numero earlier, so the last
                        // matching reference's number is the one kept.
                        nfe.Identificacao.NumeroDocumentoFiscal = item.Numero;
                    }
                }

                int numeroCupomFiscalAUX = 0;
                // Each counter becomes one ECF reference.
                foreach (var item in notaFiscal.Contadores)
                {
                    NFeContador cont = new NFeContador();
                    cont.NumeroOrdemSequencial = item.Posicao;
                    cont.NumeroFabricacaoECF = item.UltimaLeituraX;
                    // Takes the six characters starting at index 3 of Fatura and parses them,
                    // which drops leading zeros. For example, "ABC000123XY" gives 123. A Fatura
                    // shorter than nine characters, or one with non-digits in that span, throws.
                    numeroCupomFiscalAUX = Convert.ToInt32(item.Fatura.Substring(3, 6));

                    cont.NumeroDocumentoFiscal = numeroCupomFiscalAUX.ToString();

                    nfe.NFRefECF.Add(cont);
                }

                if (notaFiscal.Financeiros != null)
                {
                    // Adds one payment entry per financial record, with its means, description,
                    // card brand and received amount.
                    foreach (var item in notaFiscal.Financeiros)
                    {
                        SuperNF.Classes.NFePag pag = new SuperNF.Classes.NFePag();
                        pag.DescricaoMeio = item.TipoMeioPagamento.Descricao;
                        pag.TipoMeioPagamento = item.TipoMeioPagamento.Tipo;
                        pag.BandeiraOperadoraCartaoCredito = item.TipoCartao.Bandeira;
                        pag.Valor = item.ValorRecebimento;

                        nfe.DetalhamentoDaFormaDePagamento.Add(pag);
                    }
                }
                else
                {
                    // A null Financeiros collection gets a single "no payment" entry with a value
                    // of 0.
                    SuperNF.Classes.NFePag pag = new SuperNF.Classes.NFePag();
                    pag.TipoPagamento = TipoPagamentoEnum.SemPagamento;
                    pag.TipoMeioPagamento = TipoMeioPagamentoEnum.SemPagamento;
                    pag.Valor = 0;

                    nfe.DetalhamentoDaFormaDePagamento.Add(pag);
                }

                if (notaFiscal.Faturas != null)
                {
                    foreach (var item in notaFiscal.Faturas)
                    {
                        // One installment without a total stops the whole build with a business
                        // exception.
                        if (item.ValorTotal == null)
                        {
                            throw new ExcecaoNegocio("Erro ao montar objeto nfe para comunicação. Erro detalhado:  Parcela sem valor.");
                        }

                        // With configuration "1", each installment overwrites the value of the
                        // first payment entry. With several installments, the last one's total is
                        // what remains.
                        if(AppInfo.Configuracao.TipoConfiguracaoNFe == "1")
                        {
                            nfe.DetalhamentoDaFormaDePagamento[0].Valor = Convert.ToDouble(item.ValorTotal);
                            nfe.DetalhamentoDaFormaDePagamento[0].TipoIntegracaoNaoUtilizad = NFeTipoIntegracaoEnum.NaoIniciado;
                        }

                        // Every installment is added to the note's billing block as a fatura,
                        // carrying its number, original total, net total and discount.
                        SuperNF.Interfaces.NFe.INFeCobr cobr = nfe.FaturasDaNFe;

                        SuperNF.Classes.NFeFat fat = new SuperNF.Classes.NFeFat();
                        fat.NumeroFatura = item.Numero;
                        fat.ValorOrigem = Convert.ToDouble(item.ValorTotal);
                        fat.ValorLiquido = Convert.ToDouble(item.ValorTotalLiquido);
                        fat.ValorDesconto = Convert.ToDouble(item.ValorDesconto);
                        cobr.AdicionarFatura(fat);
                    }
                }
                else
                {
                    // Without installments, a payment entry based on the note total is added. The
                    // change value is copied from ComFaturamento.
                    SuperNF.Classes.NFePag pag = new SuperNF.Classes.NFePag();

                    pag.ValorBaseCalculo = Convert.ToDouble(notaFiscal.ValorTotal);
                    pag.TipoIntegracaoNaoUtilizad = NFeTipoIntegracaoEnum.NaoIniciado;
                    pag.ValorTroco = (notaFiscal.ComFaturamento);

                    nfe.DetalhamentoDaFormaDePagamento.Add(pag);

                    SuperNF.Interfaces.NFe.INFeCobr cobr = nfe.FaturasDaNFe;

                    // A single fatura is generated only for a nonzero total, numbered by the note
                    // Id. For example, a total of 150 gives an original value of 150, a net value
                    // of 150 and a discount of 0.
                    if (pag.ValorBaseCalculo != 0)
                    {
                        //Gera a fatura
                        SuperNF.Classes.NFeFat faturaNFe = new SuperNF.Classes.NFeFat();

                        faturaNFe.NumeroFatura = (notaFiscal.Id).ToString();
                        faturaNFe.ValorOrigem = Convert.ToDouble(notaFiscal.ValorTotal);
                        faturaNFe.ValorLiquido = Convert.ToDouble(notaFiscal.ValorTotal);
                        faturaNFe.ValorDesconto = 0;

                        cobr.AdicionarFatura(faturaNFe);
                    }
                }

                // This check looks at the payment list built above, so a "no payment" entry is
                // appended only when no payment entry was added.
                if (nfe.DetalhamentoDaFormaDePagamento == null || nfe.DetalhamentoDaFormaDePagamento.Count == 0)
                {
                    SuperNF.Classes.NFePag pag;
                    pag = new SuperNF.Classes.NFePag();

                    pag.ValorBaseCalculo = Convert.ToDouble(notaFiscal.ValorTotal);
                    pag.TipoPagamento = TipoPagamentoEnum.SemPagamento;
                    pag.TipoMeioPagamento = TipoMeioPagamentoEnum.SemPagamento;
                    pag.TipoIntegracaoNaoUtilizad = NFeTipoIntegracaoEnum.NaoIniciado;
                    pag.ValorTroco = (notaFiscal.ComFaturamento);

                    // Of the branches above, only an empty Financeiros collection paired with a
                    // non-null Faturas adds no entry. That is the case that reaches this block.
                    nfe.DetalhamentoDaFormaDePagamento.Adicionar(pag);
                }

                {
                    // A null item collection skips the item details, but the totals below are
                    // still written.
                    if (notaFiscal.Items != null)
                    {
                        foreach (var item in notaFiscal.Items)
                        {
                            // The NCM record is looked up per item, and only its Cest is used,
                            // when a record is found.
                            var notaFiscalNcm = AppInfo.Session.QueryOver<NCM>().Where(_ => _.Codigo == item.Ncm).SingleOrDefault();

                            // Once the first item fills an empty cfopProdutor, it stays set. Every
                            // later item then gets that same CFOP rather than its own.
                            if (cfopProdutor == "")
                            {
                                cfopProdutor = item.Cfop;
                            }

                            SuperNF.Classes.NFeDet det = new SuperNF.Classes.NFeDet();

                            det.Produto.Codigo = item.CodigoProduto;
                            det.Produto.NCM = item.Ncm;
                            // Model 65 always sends "0" as ExTipi. The other models use the item's
                            // value.
                            det.Produto.ExTipi = notaFiscal.Modelo == 65 ? "0" : item.ExTipi.ToString();
                            det.Produto.Cfop = cfopProdutor;
                            det.Produto.NaturezaOperacao = naturezaOperacao != null ? naturezaOperacao.Descricao : "";
                            det.Produto.CstIcms = item.CstIcms;
                            det.Produto.CodigoBeneficioICM = notaFiscal.CodBeneficio;
                            det.Produto.CodigoExTipi = item.ExTipi;

                            if (notaFiscalNcm != null)
                            {
                                det.Produto.Cest = notaFiscalNcm.Cest.ToString();
                            }

                            det.Produto.CodigoProduto = item.CodigoProduto;
                            det.Produto.NomeProdutoServico = item.Produto.Descricao;
                            det.Produto.Ean = item.CodigoEanTributavel;
                            det.Produto.Unidade = item.UnidadeComercial;
                            det.Produto.EanTributavel = item.CodigoEanTributavel;
                            det.Produto.QuantidadeComercial = Convert.ToDouble(item.QuantidadeComercial);
                            // The unit value is derived as product value divided by commercial
                            // quantity. For example, 100 over 4 gives 25. The taxable unit value
                            // below uses the same division.
                            det.Produto.ValorUnitarioComercial = Convert.ToDouble(item.ValorProduto / item.QuantidadeComercial);
                            det.Produto.ValorTotalBruto = Convert.ToDouble(item.ValorProduto);

                            det.Produto.UnidadeTributavel = item.UnidadeTributavel;
                            // The taxable quantity copies the commercial quantity.
                            // QuantidadeTributavel is only used to choose the total indicator.
                            det.Produto.QuantidadeTributavel = Convert.ToDouble(item.QuantidadeComercial);
                            det.Produto.ValorUnitarioTributavel = Convert.ToDouble(item.ValorProduto / item.QuantidadeComercial);

                            det.Produto.EanTributavel = item.CodigoEanTributavel;

                            // The note-level IPI class takes precedence over the item's, and the
                            // item's class is used only when the note's is null.
                            det.Produto.ClasseEnquadramentoIPI = notaFiscal.ClasseEnquadramentoIPI ?? item.ClasseEnquadramentoIPI;
                            det.Produto.CodigoEnquadramentoIPI = item.CodigoEnquadramentoIPI;
                            det.Produto.ValorTotalBruto = (double)(item.ValorProduto);

                            // The item counts toward the note total only when QuantidadeTributavel
                            // is present and greater than zero.
                            det.Produto.IndicadorTotal = item.QuantidadeTributavel != null && (decimal)item.QuantidadeTributavel > 0 ? IndicadorTotalEnum.ValorDoItemCompoeOTotalNaNFe : IndicadorTotalEnum.ValorDoItemNaoCompoeOTotalNaNFe;

                            det.Tributos.Icms.OrigemProdutoFiscal = (OrigemProdutoFiscal)item.OrigemMercadoria;
                            det.Tributos.Icms.CstIcms = item.CstIcms;
                            det.Tributos.Icms.ModalidadeDeterminacaoBaseCalculoICMS = item.Icms.ModalidadeDeterminacaoBaseCalculo;
                            det.Tributos.Icms.BaseCalculoICM = Convert.ToDouble(item.Icms.BaseCalculo);

                            det.Tributos.Icms.PercentualICM = Convert.ToDouble(item.Icms.Aliquota);
                            det.Tributos.Icms.ValorIcmsComDesoneracao = Convert.ToDouble(item.Icms.Valor);
                            det.Tributos.Icms.ModalidadeDeterminacaoBaseCalculoICMS = item.Icms.ModalidadeDeterminacaoBaseCalculo;
                            det.Tributos.Icms.CstIcms = item.CstIcms;
                            det.Tributos.Icms.PercentualDiferimentoUtilizad = Convert.ToDouble(item.Icms.PercentualAliquotaDiferimentoUtilizadNaoUtilizado);
                            det.Tributos.Icms.Pis.ValorPis = Convert.ToDouble(item.Pis.Valor);
                            det.Tributos.Icms.Cofins.ValorCofins = Convert.ToDouble(item.Cofins.Valor);

                            det.Tributos.Icms.ModalidadeDeterminacaoBaseCalculoICMS = item.Icms.ModalidadeDeterminacaoBaseCalculo;

                            // Pis
                            det.Tributos.Icms.Pis.CodigoSituacaoTributaria = item.Pis.Cst;

                            // Cofins
                            det.Tributos.Icms.Cofins.CodigoSituacaoTributaria = item.Cofins.Cst;

                            det.Produto.Itens.Add(Constants.CAMPO_NFE_MODALIDADE_DETERMINACAO_ICMS, item.Icms.ModalidadeDeterminacaoBaseCalculo);

                            // When deduction is enabled, the COFINS base is the ICMS base plus the
                            // product value. For example, 100 + 100 gives 200.
                            if (AppInfo.Configuracao.DeduzirCofinsIcms == true)
                            {
                                det.Tributos.Icms.BaseCalculoCOFINS = Convert.ToDouble(item.Icms.BaseCalculo + item.ValorProduto);
                            }

                            // A nonzero rate re-applies the item's ICMS, PIS and COFINS values.
                            // Otherwise, CSTs 40, 41, 50 and 60 get zeroed ICMS fields, "49" as
                            // the PIS and COFINS CST, and margin-based modality.
                            if (item.Icms.Aliquota != 0)
                            {
                                det.Tributos.Icms.PercentualICM = Convert.ToDouble(item.Icms.Aliquota);
                                det.Tributos.Icms.ValorIcmsComDesoneracao = Convert.ToDouble(item.Icms.Valor);
                                det.Tributos.Icms.ModalidadeDeterminacaoBaseCalculoICMS = item.Icms.ModalidadeDeterminacaoBaseCalculo;
                                det.Tributos.Icms.CstIcms = item.CstIcms;
                                det.Tributos.Icms.PercentualDiferimentoUtilizad = Convert.ToDouble(item.Icms.PercentualAliquotaDiferimentoUtilizadNaoUtilizado);
                                det.Tributos.Icms.Pis.ValorPis = Convert.ToDouble(item.Pis.Valor);
                                det.Tributos.Icms.Cofins.ValorCofins = Convert.ToDouble(item.Cofins.Valor);
                                det.Tributos.Icms.Pis.CodigoSituacaoTributaria = item.Pis.Cst;
                                det.Tributos.Icms.Cofins.CodigoSituacaoTributaria = item.Cofins.Cst;
                            }
                            else if (item.CstIcms == "40" || item.CstIcms == "50" || item.CstIcms == "60" || item.CstIcms == "41" || item.CstIcms == "41")
                            {
                                det.Tributos.Icms.PercentualICMSPartilhad = 0;
                                det.Tributos.Icms.PercentualFundoCombatePobrezaICMSPartilhad = 0;
                                det.Tributos.Icms.BaseCalculoICM = 0;
                                det.Tributos.Icms.PercentualICM = 0;
                                det.Tributos.Icms.ValorIcmsComDesoneracao = 0;
                                det.Tributos.Icms.Pis.Cstp = "49";
                                det.Tributos.Icms.Cofins.Cst = "49";
                                det.Tributos.Icms.PercentualDiferimentoUtilizad = 0;
                                det.Tributos.Icms.Pis.Cstp = "49";
                                det.Tributos.Icms.Cofins.Cst = "49";
                                det.Tributos.Icms.ModalidadeDeterminacaoBaseCalculoICMS = ModalidadeBaseCalculoEnum.MargemValorAdicionado;
                            }

                            // When the note has fuel data, every item also gets zero PIS and
                            // COFINS bases, the constant rates, a Csosn copied from its CstIcms,
                            // and the seal data from the fuel record in its IPI block.
                            if (notaFiscal.Combustivel != null)
                            {
                                DetalhamentoEspecificoCombustivel comb = new DetalhamentoEspecificoCombustivel();
                                comb.CodigoANPcombustivel = notaFiscal.Combustivel.Anp;
                                comb.DescricaoCombustivel = notaFiscal.Combustivel.Descricao;

                                nfe.NotaSTTotal.DetImposto.Combustivel.ValorPartilha = Convert.ToDouble(item.Produto.TotalTributoAproximado);

                                det.Tributos.Icms.ModalidadeDeterminacaoBaseCalculoICMS = item.Icms.ModalidadeDeterminacaoBaseCalculo;
                                det.Tributos.Icms.ModalidadeDeterminacaoBaseCalculoICMS = item.Icms.ModalidadeDeterminacaoBaseCalculo;
                                det.Tributos.Icms.Pis.ValorPis = Convert.ToDouble(item.Pis.Valor);

                                // Pis
                                det.Tributos.Icms.Pis.CodigoSituacaoTributaria = item.Pis.Cst;

                                // Cofins
                                det.Tributos.Icms.Cofins.CodigoSituacaoTributaria = item.Cofins.Cst;

                                if (AppInfo.Configuracao.DeduzirCofinsIcms == true)
                                {
                                    det.Tributos.Icms.BaseCalculoCOFINS = Convert.ToDouble(item.Icms.BaseCalculo + item.ValorProduto);
                                }

                                det.Tributos.Icms.Pis.ValorBC = 0;
                                det.Tributos.Icms.Cofins.ValorBC = 0;
                                det.Tributos.Icms.Cofins.ValorCofins = Convert.ToDouble(item.Cofins.Valor);
                                det.Tributos.Icms.Csosn = item.CstIcms;
                                det.Tributos.Icms.Cest = "0300100";
                                det.Tributos.Icms.Pis.PercentualPis = Constants.ALIQUOTA_PIS;

                                det.Tributos.Icms.Cofins.PercentualCofins = Constants.ALIQUOTA_COFINS;

                                det.Tributos.Ipi.CnpjProduto = notaFiscal.Combustivel.CnpjRefinaria;
                                det.Tributos.Ipi.CodigoSelo = notaFiscal.Combustivel.CodigoSin;
                                // A null seal quantity is sent as 0.
                                det.Tributos.Ipi.Quantidade = notaFiscal.Combustivel.QtdeSelo ?? 0;
                                det.Tributos.Ipi.Unidade = item.UnidadeMedida;
                            }

                            det.Tributos.Icms.OrigemProdutoFiscal = (OrigemProdutoFiscal)item.OrigemMercadoria;

                            // The ICMS object is also handled through the NFC-e interface so the
                            // exemption type can be set.
                            SuperNF.Interfaces.NFe.INFeDetEspecificacoesNFCe nfeNfce = det.Tributos.Icms;

                            if (notaFiscal.Modelo == 65)
                            {
                                // For model 65, every item receives the exemption type of the
                                // first item in the list.
                                nfeNfce.TipoIsencaoIcmsNFCe = notaFiscal.Items.FirstOrDefault().TipoIsencaoIcms;
                            }
                            nfe.NotasFiscaisDetalhadas.Add(det);
                        }

                        if(notaFiscal.Combustivel != null)
                        {
                            // Runs after the item loop, so it replaces whatever partilha value the
                            // loop left.
                            nfe.NotaSTTotal.DetImposto.Combustivel.ValorPartilha = Convert.ToDouble(0);
                        }

                        if (notaFiscal.Arma != null)
                        {
                            // Weapon data is written once for the whole note, not per item.
                            nfe.NotaSTTotal.DetImposto.Armamentos.DescricaoArma = notaFiscal.Arma.Descricao;
                            nfe.NotaSTTotal.DetImposto.Armamentos.NumeroArma = notaFiscal.Arma.Numero;
                            nfe.NotaSTTotal.DetImposto.Armamentos.DescricaoArma = notaFiscal.Arma.TipoUso.ToString();
                        }
                    }

                    // Totals come straight from the note's stored values and are not summed from
                    // the item details built above.
                    nfe.NotaSTTotal.Total.IcmsTotal.BaseCalculo = Convert.ToDouble(notaFiscal.TotalBaseCalculoIcms);
                    nfe.NotaSTTotal.Total.IcmsTotal.ValorIcms = Convert.ToDouble(notaFiscal.TotalIcms);
                    nfe.NotaSTTotal.Total.IcmsTotal.ValorTotalCofins = Convert.ToDouble(notaFiscal.ValorCofins);
                    nfe.NotaSTTotal.Total.IcmsTotal.ValorTotalPis = Convert.ToDouble(notaFiscal.ValorPis);
                    nfe.NotaSTTotal.Total.IcmsTotal.ValorDespesasAcessorias = Convert.ToDouble(notaFiscal.ValorDespAcessorias);
                    nfe.NotaSTTotal.Total.IcmsTotal.ValorTotal = Convert.ToDouble(notaFiscal.ValorTotal);

                    // Runs last, so a proprietor CNPJ overrides the emitter CNPJ and state
                    // registration set earlier.
                    if(notaFiscal.CnpjProprietario != null)
                    {
                        nfe.Emitente.Cnpj = notaFiscal.CnpjProprietario;
                        nfe.Emitente.InscricaoEstadual = notaFiscal.InscricaoEstadualProprietario;
                    }
                }

                return nfe;
            }
            catch (Exception)
            {
                // Rethrows the same exception and keeps its original stack trace.
                throw;
            }
        }

        #endregion Métodos Públicos
    }
}
