/*
 * Holds ready-made lookup settings, each a ControleLookupConfig that pairs a model type with the
 * field searched, the comma-separated columns shown and a condition string, empty when unused.
 * Most are public static fields built once during type initialization, so every caller shares the
 * same instance. GetLookupPadrao builds the descricao-based default, and PessoaEndereco builds a
 * fresh config on each call and joins it to the Cidade setting.
 */
using Gestor.Classes;
using Gestor.Models.Cadastros;
using Gestor.Models.Estoque;
using Gestor.Models.Financeiro;
using Gestor.Models.Fiscal;
using Gestor.Models.Outros;
using Gestor.Models.Pessoas;
using Gestor.Models.Servico;
using Gestor.Models.Sistema;
using Gestor.Models.Transporte;

namespace Gestor.Controles
{
   public static class Lookup
   {
      /// <summary>
      /// Uses the default helper, so it searches and lists descricao with no condition.
      /// </summary>
      public static Classes.ControleLookupConfig PessoaGrupo = GetLookupPadrao<PessoaGrupo>();
      public static Classes.ControleLookupConfig TipoServico = new Classes.ControleLookupConfig(typeof(TipoServico), "descricao", "descricao", "");
      /// <summary>
      /// PessoaEndereco refers to this field by name for its join.
      /// </summary>
      public static Classes.ControleLookupConfig Cidade = new Classes.ControleLookupConfig(typeof(Cidade), "nome", "nome", "");
      public static Classes.ControleLookupConfig ProdutoGrupo = GetLookupPadrao<ProdutoGrupo>();

      public static Classes.ControleLookupConfig SerieFiscal = new Classes.ControleLookupConfig(typeof(SerieFiscal), "descricao", "descricao", "");


      /// <summary>
      /// Same type and fields as SerieFiscal, but the condition keeps only rows with
      /// tipo_nota_fiscal_id = 2; the two entries below differ only in that number (5 and 1).
      /// </summary>
      public static Classes.ControleLookupConfig SerieFiscalNFe = new Classes.ControleLookupConfig(typeof(SerieFiscal), "descricao", "descricao",
                                      "tipo_nota_fiscal_id = 2");

      public static Classes.ControleLookupConfig SerieFiscalNFSe = new Classes.ControleLookupConfig(typeof(SerieFiscal), "descricao", "descricao",
                                      "tipo_nota_fiscal_id = 5");

      public static Classes.ControleLookupConfig SerieFiscalCTe = new Classes.ControleLookupConfig(typeof(SerieFiscal), "descricao", "descricao",
                                      "tipo_nota_fiscal_id = 1");

      /// <summary>
      /// Fornecedor, Cliente and Funcionario all search Pessoa by razao_social and show razao_social and cnpj_cpf.
      /// They differ only in the flag (fornecedor, cliente, funcionario) each filter asks for.
      /// </summary>
      public static Classes.ControleLookupConfig Fornecedor = new Classes.ControleLookupConfig(typeof(Pessoa), "razao_social", "razao_social,cnpj_cpf",
                                       "fornecedor = true");





      public static Classes.ControleLookupConfig Cliente = new Classes.ControleLookupConfig(typeof(Pessoa), "razao_social", "razao_social,cnpj_cpf",
                                      "cliente = true");


      public static Classes.ControleLookupConfig Funcionario = new Classes.ControleLookupConfig(typeof(Pessoa), "razao_social", "razao_social,cnpj_cpf",
                                       "funcionario = true");



      /// <summary>
      /// Both defaults are overridden, so this equals new ControleLookupConfig(typeof(Contador),
      /// "nome", "nome", "").
      /// </summary>
      public static Classes.ControleLookupConfig Contador = GetLookupPadrao<Contador>(campoFiltro: "nome", listaColunas: "nome");
      public static Classes.ControleLookupConfig Empresa = new Classes.ControleLookupConfig(typeof(Empresa), "nome_fantasia", "nome_fantasia", "");



      public static Classes.ControleLookupConfig Titulo = new Classes.ControleLookupConfig(typeof(Titulo), "descricao", "descricao", "");

      public static Classes.ControleLookupConfig PlanoPagamento = new Classes.ControleLookupConfig(typeof(PlanoPagamento), "descricao", "descricao", "");



      /// <summary>
      /// Uses the same Titulo type as the entry above but lists four columns, and its condition
      /// string is passed through as written.
      /// </summary>
      public static Classes.ControleLookupConfig TituloBoleto = new Classes.ControleLookupConfig(typeof(Titulo), "descricao", "nosso_numero,numero_documento,data_emissao,valor",
                                          "numero_nota lte variada_2_value"
                                          );


      public static Classes.ControleLookupConfig PlanoConta = new Classes.ControleLookupConfig(typeof(PlanoConta), "identificacao", "identificacao,descricao", "");
      /// <summary>
      /// Searched by identificacao, yet only descricao is listed, so the searched field is not
      /// among the shown columns.
      /// </summary>
      public static Classes.ControleLookupConfig AtividadeServico = new Classes.ControleLookupConfig(typeof(AtividadeServico), "identificacao", "descricao", "");

      /// <summary>
      /// Fully qualified because Gestor.Modelos is not among the using directives; TipoMovimentacao
      /// below does the same.
      /// </summary>
      public static Classes.ControleLookupConfig CentroCusto = new Classes.ControleLookupConfig(typeof(Gestor.Modelos.CentroCusto), "identificacao", "identificacao,descricao", "");
      public static Classes.ControleLookupConfig Transportadora = new Classes.ControleLookupConfig(typeof(Transportadora), "nome", "nome", "");

      public static Classes.ControleLookupConfig TipoMovimentacao = new Classes.ControleLookupConfig(typeof(Gestor.Modelos.TipoMovimentacao), "descricao", "descricao", "");

      /// <summary>
      /// Built on the Produto type and limited to rows with ativo = true.
      /// </summary>
      public static Classes.ControleLookupConfig Servico = new Classes.ControleLookupConfig(typeof(Produto), "nome", "nome", "ativo = true");


      /// <summary>
      /// Matches ContaCorrente below, except that the condition keeps only accounts whose
      /// quant_Boletos is above zero.
      /// </summary>
      public static Classes.ControleLookupConfig ContaCorrenteBoleto = new Classes.ControleLookupConfig(typeof(ContaCorrente), "identificacao", "identificacao,numero_conta",
                                            "quant_Boletos > 0"
                                            );

      public static Classes.ControleLookupConfig ContaCorrente = new Classes.ControleLookupConfig(typeof(ContaCorrente), "identificacao", "identificacao,numero_conta", "");

      public static Classes.ControleLookupConfig InfoAdicionalContrato = new Classes.ControleLookupConfig(typeof(InfoAdicional), "descricao", "descricao", "contrato = true");

      public static Classes.ControleLookupConfig Unidade = new Classes.ControleLookupConfig(typeof(Unidade), "sigla", "sigla", "");
      public static Classes.ControleLookupConfig ProdutoMarca = GetLookupPadrao<ProdutoMarca>();

      /// <summary>
      /// Uses descricao for both the filter field and the column list unless a caller overrides
      /// them, and always passes an empty condition; for example,
      /// GetLookupPadrao&lt;ProdutoMarca&gt;() searches and lists ProdutoMarca by descricao.
      /// </summary>
      public static ControleLookupConfig GetLookupPadrao<T>(string campoFiltro = "descricao", string listaColunas = "descricao")
      {
         return new Classes.ControleLookupConfig(typeof(T), campoFiltro, listaColunas, "");
      }



      /// <summary>
      /// Because this is a method rather than a field, each call returns a new config, and the join
      /// is added only to that instance. The filter names three comma-separated fields, while the
      /// columns show the descricao names of the related rows.
      /// </summary>
      public static Classes.ControleLookupConfig PessoaEndereco()
      {
         Classes.ControleLookupConfig retorno = new Classes.ControleLookupConfig(typeof(Models.Pessoas.PessoaEndereco), "rua,cidade_id,tipo_endereco_id", "rua,cidade_descricao,tipo_endereco_descricao", "");

         // The join is keyed by the cidade_id column and by the name of the Cidade field in
         // this class. Renaming that field changes the key, which nameof keeps in step at compile
         // time.
         retorno.VincularItens
             (
                "cidade_id",
                nameof(Lookup.Cidade),
                Classes.ControleLookupConfig.JoinTypeEnum.Inner
             );

         return retorno;
      }
   }
}
