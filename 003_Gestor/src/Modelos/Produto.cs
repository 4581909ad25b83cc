using Gestor.Interfaces;
using Gestor.Modelos.Estoque;
using System;
using System.Collections.Generic;

namespace Gestor.Modelos
{
    public partial class Produto : ModeloSincronizacao, IRegistroExclusao, ISelecaoRegistro
    {
        /// <summary>
        /// Código do produto, como as telas o leem: o próprio Id.
        /// </summary>
        public virtual int Codigo { get => Id; set => Id = value; }

        private IList<ProdutoComposicao> composicoes;
        private string descricaoCompleta;
        private IList<ProdutoDescricaoAdicional> descricaoAdicionais;
        private GrupoProduto grupo;
        private SubgrupoProduto subgrupo;
        private Fabricante fabricante;
        private Correntista correntista;
        private Familia familia;
        private Tributo tributo;
        private string codigoTributarioIcms;
        private string codigoTributarioPis;
        private string codigoTributarioCofins;
        private string cfop;
        private string cest;
        private string codigoSituacaoTributaria;
        private string cfop2;
        private string codigoBeneficioFiscal;
        private string codigoEnquadramentoIpi;
        private string codigoServicoMunicipal;
        private bool naoVendavel;
        private decimal comissaoVista;
        private decimal comissaoPrazo;
        private decimal altura;
        private int diasValidade;
        private string localizacao;
        private string codigoOrigem;
        private IList<ProdutoGrade> grades;
        private ProdutoGrade grade;
        private decimal percentualFrete;
        private decimal precoPromocional;
        private decimal precoMinimo;
        private decimal outrasDespesas;
        private decimal custoMedio;
        private decimal custoReposicao;
        private decimal comissao;
        private decimal descontoMaximo;
        private decimal acrescimoMaximo;
        private decimal margemMinima;
        private decimal margemMaxima;
        private decimal aliquotaIcms2;
        private decimal aliquotaPis;
        private decimal aliquotaCofins;
        private decimal aliquotaIpi;
        private decimal aliquotaIss;
        private decimal taxaFrete;
        private decimal percentualDesconto;
        private decimal percentualAcrescimo;
        private decimal percentualComissao;
        private string cest2;
        private decimal atacadoQuantidade;
        private decimal atacadoPreco;
        private decimal percentualMva;
        private bool balancaCapturaAutomatica;
        private decimal estoqueReservado;
        private decimal estoqueTransito;
        private IList<ProdutoReferencia> referencias;
        private string aplicacao;
        private decimal aliquotaInterna;
        private string codigoEan;
        private string codigoFornecedor;
        private decimal aliquotaIcms;
        private bool ativoPdv;
        private bool exibirCatalogo;
        private decimal comissaoVendedor;
        private bool exigirSelecaoTecnico;
        private string codigoAnp;
        private string codigoGeral;
        private string descricaoAnp;
        private decimal densidade;
        private string baseLegalEstadual;
        private string baseLegalFederal;
        private DateTime? dataCadastro;
        private bool ativoEcommerce;
        private string codigoGrupoExterno;
        private int idMercos;
        private decimal descontoFunrural;
        private DateTime? inicioPromocao;
        private DateTime? fimPromocao;
        private decimal aliquotaAdRemIcmsRet;
        private decimal percentualGlp;
        private decimal percentualGnn;
        private decimal custoOperacional;
        private decimal custoFinanceiro;
        private decimal custoImpostos;
        private decimal margemContribuicao;
        private decimal pesoCubico;
        private decimal fatorConversao;
        private string codigoBeneficioFiscal2;
        private decimal aliquotaIrrf;

        /// <summary>
        /// Builds a new product with empty child lists and default tax codes, and attaches the
        /// current company when one is configured. Every value is set through a virtual property,
        /// so a proxy or subclass sees these assignments.
        /// </summary>
        public Produto()
        {
            // The three collections start empty rather than null, so code that adds to or walks a
            // new product's lists needs no null check before it is saved.
            this.Composicoes = new List<ProdutoComposicao>();
            this.DescricaoAdicionais = new List<ProdutoDescricaoAdicional>();
            this.Unidades = new List<ProdutoUnidade>();
            // The default ICMS, PIS and COFINS tax situation codes and the CFOP are read from the
            // shared string table, so a new record always carries a code for each of them.
            this.CodigoTributarioIcms = Singletons.StringTable.GetString(329496);
            this.CodigoTributarioPis = Singletons.StringTable.GetString(327270);
            this.CodigoTributarioCofins = Singletons.StringTable.GetString(322901);
            this.Cfop = Singletons.StringTable.GetString(321650);
            // No promotion period is set by default. Both dates stay null until a promotion is
            // set.
            this.InicioPromocao = null;
            this.FimPromocao = null;
            // Each level is checked on its own because the configuration, or its company, may not
            // be loaded yet, for example before login. In that case Empresa keeps whatever the
            // base class gives it.
            if (AppInfo.Configuracao != null)
            {
                if (AppInfo.Configuracao.Empresa != null)
                {
                    this.Empresa = AppInfo.Configuracao.Empresa;
                }
            }
        }

        #region virtuais

        /// <summary>
        /// Propriedade utilizada para marcação de registros, atributo de controle.
        /// </summary>
        public virtual Boolean Selecionado { get; set; }

        /// <summary>
        /// Código de barras do do produto
        /// </summary>
        public virtual String CodigoBarra { get; set; }

        /// <summary>
        /// Descrição principal do produto
        /// </summary>
        public virtual String Descricao { get; set; }

        /// <summary>
        /// Unidade padrão de venda do produto
        /// </summary>
        public virtual Unidade Unidade { get; set; }

        /// <summary>
        /// Estoque mínimo desejável para o produto
        /// </summary>
        public virtual decimal EstoqueMinimo { get; set; }

        /// <summary>
        /// Quantidade do produto em estoque
        /// </summary>
        public virtual decimal Estoque { get; set; }

        /// <summary>
        /// Valor por unidade baseado na última compra do produto.
        /// </summary>
        public virtual decimal ValorCompra { get; set; }

        /// <summary>
        /// Valor por unidade baseado no custo de aquisição do produto
        /// </summary>
        public virtual decimal ValorCusto { get; set; }

        /// <summary>
        /// Percentual de custo por unidade do produto
        /// </summary>
        public virtual decimal PercentualCusto { get; set; }

        /// <summary>
        /// Numero de controle do produto na Receita Federal
        /// </summary>
        public virtual String NCM { get; set; }

        /// <summary>
        /// Valor por unidade de venda atual do produto
        /// </summary>
        public virtual decimal ValorVenda { get; set; }

        /// <summary>
        /// Informa a balança que este produto é utilizado
        /// </summary>
        public virtual Balanca Balanca { get; set; }

        /// <summary>
        /// Informa se este produtos será utilizado na balança.
        /// </summary> 
        public virtual Boolean UtilizarBalanca 
        {
            // Derived value with no field behind it. Assigning a Balanca turns scale use on, and
            // clearing it turns it off.
            get
            {
                return this.Balanca != null;
            }
        }

        public virtual Int32 TeclaBalanca { get; set; }

        public virtual Int32 TecladoBalanca { get; set; }

        /// <summary>
        /// Porcentagem que multiplica pelo custo do produto para obter o preço de venda
        /// </summary>
        public virtual decimal MargemLucro { get; set; }
        
        /// <summary>
        /// Informa que o produto está inativo para venda.
        /// </summary>
        public virtual Boolean Inativo { get; set; }

        /// <summary>
        /// Marca do produto
        /// </summary>
        public virtual String Marca { get; set; }

        /// <summary>
        /// Indica que o estoque do produto não será controlado
        /// </summary>
        public virtual Boolean NaoControlarEstoque { get; set; }

        /// <summary>
        /// Lista de unidades de venda do produto.
        /// </summary>
        public virtual IList<ProdutoUnidade> Unidades { get; set; }

        public virtual string CodigoTributarioIcms { get { return codigoTributarioIcms; } set { codigoTributarioIcms = value; } }
        public virtual string CodigoTributarioPis { get { return codigoTributarioPis; } set { codigoTributarioPis = value; } }
        public virtual string CodigoTributarioCofins { get { return codigoTributarioCofins; } set { codigoTributarioCofins = value; } }
        public virtual string Cfop { get { return cfop; } set { cfop = value; } }
        public virtual DateTime? InicioPromocao { get { return inicioPromocao; } set { inicioPromocao = value; } }
        public virtual DateTime? FimPromocao { get { return fimPromocao; } set { fimPromocao = value; } }

        /// <summary>
        /// Empresa dona do produto (a da configuração em uso quando o produto é criado).
        /// </summary>
        public virtual Empresa Empresa { get; set; }

        /// <summary>
        /// Passado a ProdutoCustoItem.CalcularCusto (RecalcularCustoCompra); o código não diz o que guarda.
        /// </summary>
        public virtual object PDVOrcamento { get; set; }

        /// <summary>
        /// CST/CSOSN do produto para o CFOP dado (MovimentacaoEstoque.GerarNFe); o código não diz como se obtém.
        /// </summary>
        public virtual string ObterCSTCSOSN(bool entrada, string cfop)
        {
            throw new NotSupportedException("Produto.ObterCSTCSOSN não está oculto, mas nada no código diz o que faz.");
        }
        #endregion

        /// <summary>
        /// Preço pelo qual o inventário valoriza o estoque (Inventario.TipoPreco guarda a descrição).
        /// </summary>
        public enum TipoPrecoEnum
        {
            VENDA,
            CUSTO_ENTRADA
        }

        #region Campos lidos pelas etiquetas (frmEtiquetas) e pelo pedido de compra
        public virtual decimal Preco { get { return ValorVenda; } }
        public virtual string Ean { get { return CodigoBarra; } }
        public virtual DateTime? Validade { get { return DataValidade; } }
        public virtual decimal PrecoPromocional { get { return RetornarValorVenda(true); } }
        public virtual decimal Peso { get { return PesoLiquido; } }
        /// <summary>A primeira unidade de embalagem além da principal (Unidades).</summary>
        public virtual ProdutoUnidade EstoquePorEmbalagem { get { return Unidades == null || Unidades.Count == 0 ? null : Unidades[0]; } }
        public virtual string Moeda { get; set; }
        public virtual string Nome { get { return Descricao; } }
        #endregion
    }
}
