/*
 * Describes a company record mapped to the empresa table and exposed under the sistema/empresa
 * endpoint, holding tax, address, contact and licensing data. Each mapped property stores into its
 * private field and then calls PropertyHasChanged, while the unmapped helpers CidadeNome and
 * DadosLicenca only store their value. The index properties convert the tax-regime and person-type
 * enums to and from integers by going through the mapped properties, so a change made through an
 * index still reports itself. Before deletion, PreExcluir asks a CRUDController whether any of
 * nine kinds of records point at this company, and it throws on the first one found.
 */
using Gestor.Atributos;
using Gestor.Classes;
using Gestor.Controllers.Core;
using Gestor.Enums;
using Gestor.Models.Core;
using Gestor.Models.Estoque;
using Gestor.Models.Financeiro;
using Gestor.Models.Fiscal;
using Gestor.Models.Venda;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gestor.Models.Sistema
{
    [Table("empresa")]
    [Endpoint("sistema/empresa")]
    public class Empresa : ModeloBase
    {
        /// <summary>
        /// Backing fields for the properties below. Each setter writes here first and only then
        /// calls PropertyHasChanged, so the new value is already readable when the change is
        /// reported.
        /// </summary>
        private byte[] logotipo;
        private TipoPessoaEnum tipoPessoa;
        private string nomeFantasia;
        private string razaoSocial;
        private string cnpjCpf;
        private string ieRg;
        private string inscricaoMunicipal;
        private RegimeTributarioEspecialEnum regimeEspecialTributacao;
        private string cnae;
        private RegimeTributarioEnum regimeTributario;
        private string logradouro;
        private string numero;
        private string cep;
        private string bairro;
        private string uf;
        private int? cidadeId;
        private string telefone;
        private string celular;
        private string licenca;
        private string serial;
        private int? contadorId;
        private string cidadeNome;
        private DadosLicenca dadosLicenca;

        /// <summary>
        /// The defaults are assigned through the properties rather than the fields, so
        /// PropertyHasChanged runs three times during construction. A new company starts as a legal
        /// person under Simples Nacional with no special regime, so IsSimplesNacional is true until
        /// RegimeTributario changes.
        /// </summary>
        public Empresa()
        {
            TipoPessoa = TipoPessoaEnum.Juridica;
            RegimeTributario = RegimeTributarioEnum.SimplesNacional;
            RegimeEspecialTributacao = RegimeTributarioEspecialEnum.Nenhum;
        }

        /// <summary>
        /// The array reference is stored as given, with no copy, so later writes into the same
        /// array change the stored logo without passing through this setter or PropertyHasChanged.
        /// </summary>
        [Column("logotipo")]
        public byte[] Logotipo 
        { 
            get => logotipo; 
            set 
            {
                logotipo = value; 
                PropertyHasChanged();
            }
        }
        [Column("tipo_pessoa")]
        public TipoPessoaEnum TipoPessoa
        {
            get => tipoPessoa;
            set 
            {
                tipoPessoa = value; 
                PropertyHasChanged();
            }
        }
        [Column("nome_fantasia")]
        public string NomeFantasia
        {
            get => nomeFantasia; set
            {
                nomeFantasia = value;
                PropertyHasChanged();
            }
        }
        [Column("razao_social")]
        public string RazaoSocial
        {
            get => razaoSocial; set
            {
                razaoSocial = value;
                PropertyHasChanged();
            }
        }
        [Column("cnpj_cpf")]
        public string CNPJ_CPF
        {
            get => cnpjCpf; set
            {
                cnpjCpf = value;
                PropertyHasChanged();
            }
        }
        [Column("ie_rg")]
        public string IE_RG
        {
            get => ieRg; set
            {
                ieRg = value;
                PropertyHasChanged();
            }
        }
        [Column("inscricao_municipal")]
        public string InscricaoMunicipal
        {
            get => inscricaoMunicipal; set
            {
                inscricaoMunicipal = value;
                PropertyHasChanged();
            }
        }
        [Column("regime_especial_tributacao")]
        public RegimeTributarioEspecialEnum RegimeEspecialTributacao
        {
            get => regimeEspecialTributacao;
            set
            {
                regimeEspecialTributacao = value;
                PropertyHasChanged();
            }
        }
        [Column("cnae")]
        public string CNAE
        {
            get => cnae;
            set
            {
                cnae = value;
                PropertyHasChanged();
            }
        }
        [Column("regime_tributario")]
        public RegimeTributarioEnum RegimeTributario
        {
            get => regimeTributario;
            set
            {
                regimeTributario = value;
                PropertyHasChanged();
            }
        }
        [Column("logradouro")]
        public string Logradouro
        {
            get => logradouro;
            set
            {
                logradouro = value;
                PropertyHasChanged();
            }
        }
        [Column("numero")]
        public string Numero
        {
            get => numero;
            set
            {
                numero = value;
                PropertyHasChanged();
            }
        }

        [Column("cep")]
        public string CEP
        {
            get => cep;
            set
            {
                cep = value;
                PropertyHasChanged();
            }
        }

        [Column("bairro")]
        public string Bairro
        {
            get => bairro;
            set
            {
                bairro = value;
                PropertyHasChanged();
            }
        }

        [Column("uf")]
        public string UF
        {
            get => uf;
            set
            {
                uf = value;
                PropertyHasChanged();
            }
        }

        /// <summary>
        /// This is nullable, so a company can be saved without a city. The displayed city name
        /// lives in CidadeNome, and no code here derives it from this id.
        /// </summary>
        [Column("cidade_id")]
        public int? CidadeId
        {
            get => cidadeId;
            set
            {
                cidadeId = value;
                PropertyHasChanged();
            }
        }

        [Column("telefone")]
        public string Telefone
        {
            get => telefone;
            set
            {
                telefone = value;
                PropertyHasChanged();
            }
        }

        [Column("celular")]
        public string Celular
        {
            get => celular;
            set
            {
                celular = value;
                PropertyHasChanged();
            }
        }

        [Column("licenca")]
        public string Licenca
        {
            get => licenca;
            set
            {
                licenca = value;
                PropertyHasChanged();
            }
        }

        [Column("serial")]
        public string Serial
        {
            get => serial;
            set
            {
                serial = value;
                PropertyHasChanged();
            }
        }

        [Column("contador_id")]
        public int? ContadorId
        {
            get => contadorId;
            set
            {
                contadorId = value;
                PropertyHasChanged();
            }
        }

        /// <summary>
        /// This has no Column attribute, and its setter skips PropertyHasChanged, so filling it
        /// does not report a change. It must be set separately from CidadeId.
        /// </summary>
        public string CidadeNome
        {
            get => cidadeNome; 
            set => cidadeNome = value;
        }

        /// <summary>
        /// This follows the same pattern as CidadeNome: no Column attribute and no change
        /// notification. The class does not link it to the mapped Licenca and Serial strings.
        /// </summary>
        public DadosLicenca DadosLicenca
        {
            get => dadosLicenca; 
            set => dadosLicenca = value;
        }

        /// <summary>
        /// Reading passes the current RegimeTributario to GetEnumIndex. Writing converts the int
        /// back with GetEnum and assigns it through RegimeTributario, so the field, the change
        /// notification and IsSimplesNacional all follow.
        /// </summary>
        public int RegimeTributarioIndex 
        { 
            get => GetEnumIndex<RegimeTributarioEnum>(RegimeTributario); 
            set => RegimeTributario = GetEnum<RegimeTributarioEnum>(value); 
        }

        /// <summary>
        /// This is the same round trip as RegimeTributarioIndex, applied to
        /// RegimeEspecialTributacao.
        /// </summary>
        public int RegimeTributarioEspecialIndex
        {
            get => GetEnumIndex<RegimeTributarioEspecialEnum>(RegimeEspecialTributacao); 
            set => RegimeEspecialTributacao = GetEnum<RegimeTributarioEspecialEnum>(value); 
        }

        public bool IsSimplesNacional => RegimeTributario == RegimeTributarioEnum.SimplesNacional;


        /// <summary>
        /// The index is measured from TipoPessoaEnum.Fisica: Fisica reads as 0, and a member whose
        /// value is one above Fisica reads as 1. Setting adds the offset back before casting. The
        /// cast is not range-checked, so any int becomes a TipoPessoaEnum value.
        /// </summary>
        public int TipoPessoaIndex
        {
            get => (int)TipoPessoa - (int)TipoPessoaEnum.Fisica;
            set => TipoPessoa = (TipoPessoaEnum)(value + (int)TipoPessoaEnum.Fisica);
        }

        /// <summary>
        /// This returns NomeFantasia as-is, so a company without a trade name displays as null and
        /// does not fall back to RazaoSocial.
        /// </summary>
        public override string ToString()
        {
            return NomeFantasia;
        }

        public override void PreExcluir(CRUDController controller = null)
        {
            // A new CRUDController is created only when the caller passes none. The local function
            // below captures this variable, so every check uses the same controller.
            if (controller == null) controller = new CRUDController();
            // Impede que a empresa seja excluída se ela tiver algum movimento associado a si.

            VerificarRegistros<Orcamento>();
            // These checks, starting with Orcamento above, run in order and stop at the first type
            // that has rows. At most one exception is raised, and later types are not queried
            // after a match.
            VerificarRegistros<NotaFiscal>();
            VerificarRegistros<Compra>();
            VerificarRegistros<ManifestacaoDFe>();
            VerificarRegistros<AjusteEstoque>();
            VerificarRegistros<DFeInutilizacao>();
            VerificarRegistros<Movimento>();
            VerificarRegistros<MovEstoque>();
            VerificarRegistros<SerieFiscal>();

            // This asks whether any T record has empresa_id equal to this company. Every one of
            // the nine types is looked up by that one column name.
            void VerificarRegistros<T>()
            {
                if (controller.ExisteRegistros<T>("empresa_id", this))
                    throw new Exception("Esta empresa não pode ser excluída pois existem registros ligados a ela.");
            }
        }

        /// <summary>
        /// E-mail da empresa (cabeçalho dos relatórios); sem coluna própria, lido da coluna email quando houver.
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Conta corrente que recebe os lançamentos da empresa; sem coluna própria.
        /// </summary>
        public int? ContaCorrente { get; set; }

        /// <summary>
        /// Empresa matriz; nada no código diz de onde ela é lida.
        /// </summary>
        public static Empresa Matriz => throw new System.NotSupportedException("Empresa.Matriz");
    }
}
