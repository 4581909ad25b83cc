using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using System.Linq;

namespace Gestor.Ferramentas
{
    public static partial class NFeUtil
    {
        /// <summary>
        /// Tenta encontrar um produto existente no cadastro a partir de um item de nota fiscal do XML.
        /// A busca é feita em duas etapas:
        /// 1. Primeiro, procura por um produto global com o mesmo código de barras.
        /// 2. Se não encontrar, procura pelo produto vinculado ao código de barras do fornecedor específico.
        /// </summary>
        /// <param name="itemXML">O item da nota fiscal lido do XML, contendo o código de barras.</param>
        /// <param name="fornecedor">O fornecedor da nota, usado para a busca contextual.</param>
        /// <returns>O produto encontrado ou null se nenhum produto correspondente for localizado.</returns>
        public static Produto VincularProdutoComXml(Gestor.Classes.XmlItemNotaFiscal itemXML, Correntista fornecedor)
        {
            // The session opened here is disposed when this method returns, and both lookups
            // share it.
            using (var session = Singletons.InternalHolder010.OpenSession())
            {
                Produto produtoEncontrado = null;
                if (!string.IsNullOrEmpty(itemXML.CodigoBarras))
                {
                    var query = session.QueryOver<Produto>();
                    // SingleOrDefault throws if more than one product shares this barcode, so barcodes
                    // in the product register are expected to be unique.
                    produtoEncontrado = query.Where(item => item.CodigoBarra == itemXML.CodigoBarras).SingleOrDefault();
                    // A match in the global register wins; the supplier-specific link is consulted
                    // only when no product carries this barcode.
                    if (produtoEncontrado != null)
                        return produtoEncontrado;
                }
                // This step also runs when the item has no barcode, so the supplier lookup then
                // compares CodigoBarrasFornecedor against that null or empty value.
                if (fornecedor != null)
                {
                    // The alias on Produto joins the linked product so the projection below can return
                    // the entity itself instead of the link row.
                    var criteria = session.CreateCriteria<ProdutoFornecedor>().CreateAlias("Produto", "Produto").Add(NHibernate.Criterion.Restrictions.Eq("Fornecedor", fornecedor)).Add(NHibernate.Criterion.Restrictions.Eq("CodigoBarrasFornecedor", itemXML.CodigoBarras));
                    criteria.SetProjection(NHibernate.Criterion.Projections.Property("Produto"));
                    // FutureValue is resolved at once by reading Value, so the query runs here; the
                    // result is null when the supplier has no link for this barcode.
                    produtoEncontrado = criteria.FutureValue<Produto>().Value;
                }
                return produtoEncontrado;
            }
        }

        /// <summary>
        /// Método utilitário para extrair a string de conteúdo de um XmlElement com segurança.
        /// </summary>
        /// <param name="elemento">O elemento XML.</param>
        /// <returns>O conteúdo do texto do elemento ou uma string vazia se for nulo.</returns>
        private static string GetElementText(System.Xml.XmlElement elemento)
        {
            // A missing element yields an empty string, never null, so callers can chain string
            // operations without a null check.
            return (elemento != null) ? elemento.InnerText : "";
        }

        /// <summary>
        /// Trata uma string, truncando-a para um tamanho máximo, se especificado.
        /// </summary>
        /// <param name="texto">A string original.</param>
        /// <param name="tamanhoMaximo">O tamanho máximo permitido para a string. 0 para ignorar o truncamento.</param>
        /// <returns>A string tratada.</returns>
        public static string GetString(string texto, int tamanhoMaximo = 0)
        {
            // Null and empty input both come back as an empty string, so the result is never null.
            if (!string.IsNullOrEmpty(texto))
            {
                // A limit of zero or below disables truncation; for example, a 70-character text
                // with limit 60 keeps only its first 60 characters.
                if (tamanhoMaximo > 0 && texto.Length > tamanhoMaximo)
                {
                    return texto.Substring(0, tamanhoMaximo);
                }
                return texto;
            }
            return "";
        }

        /// <summary>
        /// Converte uma string de texto para o enum de tipo de carroceria do CT-e.
        /// </summary>
        /// <param name="codigo">A string que representa o código do tipo de carroceria.</param>
        /// <returns>O valor do enum CTeTipoCarroceriaEnum correspondente.</returns>
        private static Cybevia.DFe.Interop.Enums.CTeTipoCarroceriaEnum ParseCarroceria(string codigo)
        {
            // Any code not listed below, including null or empty, falls back to Aberta.
            Cybevia.DFe.Interop.Enums.CTeTipoCarroceriaEnum tipo = Cybevia.DFe.Interop.Enums.CTeTipoCarroceriaEnum.tcAberta;
            switch (codigo)
            {
                case "03":
                    tipo = Cybevia.DFe.Interop.Enums.CTeTipoCarroceriaEnum.tcFechada;
                    break;
                case "14":
                    tipo = Cybevia.DFe.Interop.Enums.CTeTipoCarroceriaEnum.tcSider;
                    break;
                case "21":
                    tipo = Cybevia.DFe.Interop.Enums.CTeTipoCarroceriaEnum.tcTanque;
                    break;
                case "22":
                    tipo = Cybevia.DFe.Interop.Enums.CTeTipoCarroceriaEnum.tcFrigorifica;
                    break;
                case "23":
                    tipo = Cybevia.DFe.Interop.Enums.CTeTipoCarroceriaEnum.tcGraneleira;
                    break;
                case "25":
                    tipo = Cybevia.DFe.Interop.Enums.CTeTipoCarroceriaEnum.tcBasculante;
                    break;
            }
            return tipo;
        }

        /// <summary>
        /// Converte uma string de texto para o enum de tipo de rodado do CT-e.
        /// </summary>
        /// <param name="codigo">A string que representa o código do tipo de rodado.</param>
        /// <returns>O valor do enum CTeTipoRodadoEnum correspondente.</returns>
        private static Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum ParseRodado(string codigo)
        {
            // Codes not listed below, including null, fall back to NaoAplicado; the explicit ""
            // and "0" cases give the same result as the default.
            Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum tipo = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.trNaoAplicavel;
            switch (codigo)
            {
                case "":
                    tipo = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.trNaoAplicavel;
                    break;
                case "0":
                    tipo = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.trNaoAplicavel;
                    break;
                case "01":
                    tipo = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.trVuc;
                    break;
                case "11":
                    tipo = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.trLimpo;
                    break;
                case "2320":
                    tipo = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.trToco;
                    break;
                case "2367":
                    tipo = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.trLispo;
                    break;
                case "23230":
                    tipo = Cybevia.DFe.Interop.Enums.CTeTipoRodadoEnum.trCavaloMecanico;
                    break;
            }
            return tipo;
        }
    }
}
