/*
 * Imports an electronic invoice (NF-e/NFC-e) XML as a pending purchase import and opens it on
 * screen. The invoice is parsed and checked against earlier purchases, and its issuer is matched
 * to a supplier. A new import gets one item per invoice line, with linked products and costs, and
 * header and items are saved in one transaction; an existing import with the same key is reloaded.
 * Both paths then build product search filters and hand header and items to the import form.
 */
using Gestor.Controllers.Pessoas;
using Gestor.Enums;
using NFe.Classes.Informacoes.Total;
using Gestor.Enums.Situacao;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Utils.NFe;
using NFe.Utils.Validacao;
using DFe.Classes.Flags;
using Gestor.Controllers.Sistema;
using SharpBal;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Xml;
using DFe.Classes.Extensoes;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Detalhe;
using Gestor.Models.Estoque;
using Gestor.Models.Pessoas;
using Gestor.Views.Estoque;
using Gestor.Views;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using System.Data.Common;
namespace Gestor.Controllers.Fiscal
{
  public partial class NFeController : FiscalController
  {
    public Gestor.Models.Estoque.ImportacaoXML ImportarArquivoXML(string conteudoArquivo, Gestor.Enums.ImportacaoXMLTipoCalculoEnum tipoCalculo)
    {
      NFe.Classes.NFe nfe = new NFe.Classes.NFe().CarregarDeXmlString(conteudoArquivo);
      if ((object)nfe != null)
      {
        // The infNFe Id is "NFe" plus the 44-digit access key, so a 47-character Id yields the
        // bare key; any other length leaves it empty, which is rejected further down.
        string text = nfe.infNFe.Id.Length == 47 ? nfe.infNFe.Id.Substring(3) : string.Empty;
        // A purchase already recorded with this key blocks the import.
        int num = Count<Gestor.Models.Estoque.Compra>("chave_nfe = @chave", new { chave = text }, "id", null);
        if (num > 0)
        {
          throw new ArgumentException("Nota de entrada cancelada" + Environment.NewLine + "Importação bloqueada");
        }
        // The issuer's CNPJ is used when present, otherwise its CPF.
        string str = !string.IsNullOrEmpty(nfe.infNFe.emit.CNPJ) ? nfe.infNFe.emit.CNPJ : nfe.infNFe.emit.CPF;
        Gestor.Controllers.Pessoas.PessoaController pessoaController = new Gestor.Controllers.Pessoas.PessoaController();
        Gestor.Models.Pessoas.Pessoa fornecedor = pessoaController.BuscarPorCPFOuCNPJ(str);
        // Only the desktop build registers a missing supplier from the issuer data; elsewhere it
        // stays null.
        if (((fornecedor == null) && Configuracao.APP_FINALIDADE == (int)AppFinalidadeEnum.DESKTOP))
        {
          fornecedor = pessoaController.Incluir(nfe.infNFe.emit);
        }
        string operacaoFiscal = String.Empty;
        DFe.Classes.Flags.ModeloDocumento modelo = nfe.infNFe.ide.mod;
        // Document models other than NF-e and NFC-e leave the fiscal operation empty.
        if (modelo == DFe.Classes.Flags.ModeloDocumento.NFe)
        {
          operacaoFiscal = "ENTRADA DE PRODUTOS";
        }
        else if (modelo == DFe.Classes.Flags.ModeloDocumento.NFCe)
        {
          operacaoFiscal = "ENTRADA DE MERCADORIAS";
        }
        Gestor.Models.Estoque.ImportacaoXML importacaoXML = null;
        List<Gestor.Models.Estoque.ImportacaoXMLItem> lista = null;
        if (string.IsNullOrEmpty(text))
        {
          throw new ArgumentException("Este servidor não pode realizar importações de arquivo XML");
        }
        // An import already stored for this key is reused, so repeating the import does not
        // duplicate it.
        importacaoXML = ImportacaoXMLExistente(text);
        if ((importacaoXML == null))
        {
          importacaoXML = new Gestor.Models.Estoque.ImportacaoXML();
          importacaoXML.ArquivoConteudo = conteudoArquivo;
          importacaoXML.chave = text;
          // A missing supplier only blocks a new import. Past this check the loop can rely on it
          // being non-null.
          if (fornecedor == null)
          {
            throw new ArgumentException("Fornecedor não cadastrado" + Environment.NewLine + "Importação bloqueada");
          }
          importacaoXML.PessoaId = fornecedor.Id;
          importacaoXML.NomeFornecedor = fornecedor.Nome;
          importacaoXML.FiscalOperacao = operacaoFiscal;
          importacaoXML.Serie = nfe.infNFe.ide.serie.ToString();
          // The invoice number is zero-padded to nine digits, e.g. 123 becomes "000000123".
          importacaoXML.NumeroNota = nfe.infNFe.ide.nNF.ToString().PadLeft(9, '0');
          importacaoXML.TotalOutros = nfe.infNFe.total.ICMSTot.vOutro;
          importacaoXML.Situacao = SituacaoImportacaoXMLEnum.Pendente;
          importacaoXML.calculoEnum = tipoCalculo;
          importacaoXML.NFe = nfe;
          // The logged-in user's price table, if any, is copied into the header and then into each
          // item.
          int? idTabelaPreco = UsuarioController.UsuarioLogado().TabelaPrecoId;
          //Add TabelaPreco
          if (idTabelaPreco.HasValue)
          { 
            importacaoXML.TabelaPreco = idTabelaPreco.Value;
          }

          lista = new List<ImportacaoXMLItem>();
          var xmlConteudo = new System.Xml.XmlDocument();
          xmlConteudo.LoadXml(conteudoArquivo);
          if (xmlConteudo == null)
          {
            throw new ArgumentException("Xml vazio, por favor importar o XML!");
          }
          // The product check needs the processed-invoice wrapper (nfeProc/NFe/infNFe). A bare NFe
          // document without it is rejected.
          var nfeWeb = xmlConteudo["nfeProc"]?["NFe"]?["infNFe"];
          if(nfeWeb == null)
          {
            throw new ArgumentException("Chave não encontrada no XML!");
          }
          var nfeProduto = nfe.infNFe.det;

          foreach (var produto in nfeProduto)
          {
            var item = new ImportacaoXMLItem();

            item.nItem = produto.nItem;
            item.cEAN = produto.prod.cEAN;
            item.cEANTrib = produto.prod.cEANTrib;
            item.xProd = produto.prod.xProd;
            item.uCom = produto.prod.uCom;
            item.vProd = produto.prod.vProd;
            item.TabelaPrecoId = importacaoXML.TabelaPreco;
            item.qCom = produto.prod.qCom;
            // The working quantity starts as the invoiced commercial quantity.
            item.Quantidade = item.qCom;
            item.TotalNota = tipoCalculo == ImportacaoXMLTipoCalculoEnum.TOTAL_NOTA;

            #region NCM
            item.NCM = produto.prod.NCM;

            // CFOP is only filled when positive.
            if (produto.prod.CFOP > 0)
            {
              item.CFOP = produto.prod.CFOP.ToString();
            }
            #endregion

            VerificarProduto(item, nfeWeb);

            #region Preço de Venda
            // The product link is looked up by EAN, description, unit and supplier. Costs are
            // derived only for linked products.
            item.ProdutoId = BuscarProdutoVinculado(item.cEAN, item.xProd, item.uCom, fornecedor.Id);
            if (item.ProdutoId.HasValue)
            {
              item.Produto = Get<Produto>(item.ProdutoId.Value);
              item.DescricaoProduto = item.Produto.Descricao;
              item.ProdutoUnidadeConversaoId = item.Produto.UnidadeId;
              CalcularCustos(importacaoXML, item);
            }
            else
            {
              // Unlinked items get no sale price or tax cost, and both unit costs fall back to the
              // invoiced unit value.
              item.PrecoVenda = decimal.Zero;
              item.CustoUnitario = item.vUnCom;
              item.CustoTributario = decimal.Zero;
              item.CustoPorUnidade = item.vUnCom;
            }
            lista.Add(item);
            #endregion
          }

          // The header is saved first so its generated Id can be stamped on every item. Any
          // failure rolls back the header and all items together.
          var transaction = Conexao.GetConnection().BeginTransaction();
          try
          {
            Save(importacaoXML, transaction);
            foreach (var item in lista)
            {
              item.ImportacaoXMLId = importacaoXML.Id;
              Save(item, transaction);
            }

            transaction.Commit();
          }
          catch (Exception ex)
          {
            transaction.Rollback();
            throw ex;
          }
        }
        else
        {
          // A reused import reloads its stored items instead of reading the XML lines.
          lista = GetAll<Gestor.Models.Estoque.ImportacaoXMLItem>("importacao_xml_id=@Id", importacaoXML).ToList();
        }
        lista.ForEach(delegate (Gestor.Models.Estoque.ImportacaoXMLItem x)
        {
          #region Filtros de produtos
          // Backslashes and single quotes are doubled, because the code is embedded in a LIKE
          // literal.
          string codigo = (x.cEAN ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
          string descricao = (x.xProd ?? string.Empty).Trim();
          // Only the first 20 characters of the trimmed description are matched, e.g. "PARAFUSO
          // SEXTAVADO 10MM" becomes "PARAFUSO SEXTAVADO 1".
          descricao = descricao.Substring(0, Math.Min(20, descricao.Length)).Replace("\\", "\\\\").Replace("'", "''");
          // Setting 0 matches on code alone. Any other value matches on the code with spaces
          // removed, or on the description stored in produto_xmlinfo.
          x.filtroProduto = Configuracao.META_DADOS_IMPORTACAO_XML != 1 && Configuracao.META_DADOS_IMPORTACAO_XML == 0 ?
          $"where code like '%{codigo}%'" :
          $"where replace(code, ' ', '') like '%{codigo}%' or id in(select product_id from produto_xmlinfo where descricao like '%{descricao}%')";
          #endregion
        });
        // The access key serves as the form instance key, together with the header and its item
        // list.
        frmPrincipal.Instance.OpenInstance(typeof(frmImportacaoXML), text, new object[2] { importacaoXML, lista });
      }
      else
      {
        // Reached when the content cannot be loaded as an NF-e object.
        throw new ArgumentException("Não foi possível Deserializar o Arquivo informado!");
      }
      return null;
    }
  }
}
