/*
 * Models a registered party (customer, supplier or employee) as an NHibernate entity with a wide
 * set of virtual, field-backed properties. Each of these backing-field accessors passes any
 * exception to VerificadorDeErro.RegistrarErro before rethrowing it. The class also reaches the
 * database itself: criteria queries pick the default account and guard deletion, native SQL
 * updates write the credit columns, and a Dapper query on a raw connection looks a record up by
 * CPF/CNPJ. Callers set the credit amounts first and then call RecalcularSaldoCredito. Boleto
 * checks and phone formatting read only the in-memory state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NFe.Classes;
using Gestor.Enums;
using Gestor.Classes;
using Gestor.Interfaces;
using System.Data;
using Dapper;
using NHibernate.Criterion;

namespace Gestor.Modelos
{
    public partial class Correntista : ModeloSincronizacao, IRegistroExclusao, ISelecaoRegistro
    {
        /// <summary>
        /// Nome da tabela do CorrentistaMap (o nome da classe, como o NHibernate o daria).
        /// </summary>
        public const string NOME = "Correntista";

        /// <summary>
        /// Início das consultas que o Dapper faz na tabela do correntista; o filtro vem depois.
        /// </summary>
        public const string SqlSelectId = "select * from " + NOME;

        #region Propriedades
        /// <summary>
        /// Backing fields for the mapped properties below; the property accessors read and write
        /// them directly, so setting a field bypasses the error-logging wrapper.
        /// </summary>
        private TipoPessoaEnum tipoPessoa;
        private string nomeFantasia;
        private string razaoSocial;
        private string contato;
        private DateTime dataNascimento;
        private string cEP;
        private string logradouro;
        private string numero;
        /// <summary>
        /// The address is kept two ways: bairro is an entity reference and nomeBairro is plain
        /// text. VerificarDadosBoletoVazio and DadosCliente read only the text.
        /// </summary>
        private Bairro bairro;
        private string nomeBairro;
        /// <summary>
        /// The city entity is the only part of the address that is checked for null rather than
        /// blank; its name feeds GetEnderecoMunicipioNome.
        /// </summary>
        private Cidade cidade;
        private string uF;
        /// <summary>
        /// One column serves both document kinds; BuscarPorCpfCnpj matches it by exact equality, so
        /// the stored formatting decides what a lookup must pass.
        /// </summary>
        private string cPF_CNPJ;
        private string rG_IE;
        private string telefone;
        private string celular;
        private string faX;
        private string email;
        private Decimal limiteCredito;
        /// <summary>
        /// Registration date; nothing in this class sets it, so a new instance keeps DateTime's
        /// default until a caller assigns it.
        /// </summary>
        private DateTime dataCadastro;
        private string observacoes;
        private Byte[] imagem;
        private Boolean cliente;
        private Boolean funcionario;
        private Boolean fornecedor;
        private String estadoCivil;
        private Boolean inativo;
        private GrupoUsuario grupoUsuario;
        private String usuario;
        private String senha;
        private GrupoCorrentista grupo;
        private Boolean liberador;
        /// <summary>
        /// Single account reference kept on the record itself, separate from the Contas link list
        /// that ContaPadrao queries.
        /// </summary>
        private ContaCorrente conta;        
        /// <summary>
        /// Links between this party and its current accounts; the constructor starts it as an empty
        /// list so callers can add without a null check.
        /// </summary>
        private IList<FuncionarioContaCorrente> contas;

        private String dDD_Telefone;
        private String dDD_Celular;
        private Decimal fUN_LimiteDesconto;
        /// <summary>
        /// Credit already consumed; RecalcularSaldoCredito subtracts it from limiteCredito to get
        /// limiteCreditoSaldo.
        /// </summary>
        private Decimal limiteCreditoUtilizado;
        /// <summary>
        /// Derived balance; only RecalcularSaldoCredito computes it, so it is stale whenever the
        /// limit or the used amount changes without that call.
        /// </summary>
        private Decimal limiteCreditoSaldo;
        private String complemento;
        private String inscricaoMunicipal;
        /// <summary>
        /// Reference and vehicle collections, both set to empty lists by the constructor and by
        /// nothing else here.
        /// </summary>
        private IList<CorrentistaReferencia> referencias;
        private String filiacaoMae;
        private String filiacaoPai;
        private String conjugeNome;
        private String conjugeTelefone;
        private String conjugeCelular;
        private String conjugeLocalTrabalho;
        private String trabalhoEmpresa;
        private DateTime trabalhoDataAdmissao;
        private String trabalhoCargo;
        private Decimal trabalhoRenda;
        private Decimal percentualAcrescimo;
        private Decimal valorAcrescimo;
        private IList<CorrentistaVeiculo> veiculos;

        private String senhaVenda;
        private Boolean naoContribuinteICMS;
        private String iEProdutorRural;
        private Pais pais;
        private String codigoIbgeCidade;
        private String codigoGeral;

        private Boolean inadimplente;
        /// <summary>
        /// Numeric identifiers held for an external system; zero is the default when nothing has
        /// been assigned.
        /// </summary>
        private Int32 idMercosCliente;
        private Int32 idMercosVendedor;
        private Decimal percentualComissaoVista;
        private Decimal percentualComissaoPrazo;
        private Boolean reterIRRF;

        /// <summary>
        /// Transient selection flag exposed through Selecionado for ISelecaoRegistro.
        /// </summary>
        private Boolean selecionado;

        /// <summary>
        /// Members are virtual so NHibernate can build lazy-loading proxies over the class. Each
        /// accessor wraps its field in try/catch. The catch hands the exception and the instance to
        /// VerificadorDeErro.RegistrarErro, and the setter passes the incoming value as well. It
        /// then uses a bare throw, which keeps the original stack trace.
        /// </summary>
        public virtual TipoPessoaEnum TipoPessoa
        {
            get
            {
                try
                {
                    return this.tipoPessoa;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.tipoPessoa = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Maps the enum to and from fixed text keys. The getter returns "TipoPessoaFisica" only
        /// for Fisica and "TipoPessoaJuridica" for every other value. The setter is the reverse but
        /// exact and case-sensitive: only "TipoPessoaFisica" gives Fisica, so null, "" or
        /// "tipopessoafisica" all become Juridica.
        /// </summary>
        public virtual String TipoPessoaStr
        {
            get
            {
                try
                {
                    // Both sides are cast to int, so the check compares underlying enum numbers;
                    // an undefined numeric value also falls into the Juridica branch.
                    return (int)this.TipoPessoa != (int)TipoPessoaEnum.Fisica ? "TipoPessoaJuridica" : "TipoPessoaFisica";
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }

            set
            {
                try
                {
                    // Writes through the TipoPessoa property rather than the field, so a failure
                    // there is logged once by TipoPessoa and again here.
                    this.TipoPessoa = value != "TipoPessoaFisica" ? TipoPessoaEnum.Juridica : TipoPessoaEnum.Fisica;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Trade name, separate from the legal name; ToString, DadosCliente and Nome all use
        /// RazaoSocial instead.
        /// </summary>
        public virtual String NomeFantasia
        {
            get
            {
                try
                {
                    return this.nomeFantasia;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.nomeFantasia = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Nome com que as telas e os relatórios leem e gravam a razão social.
        /// </summary>
        public virtual String Nome { get => RazaoSocial; set => RazaoSocial = value; }

        /// <summary>
        /// Legal name, also reachable through Nome. ToString, DadosCliente and the Formatar helper
        /// read it from here.
        /// </summary>
        public virtual String RazaoSocial
        {
            get
            {
                try
                {
                    return this.razaoSocial;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.razaoSocial = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual String Contato
        {
            get
            {
                try
                {
                    return this.contato;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.contato = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The constructor sets this to whatever VerificadorTipo.DataVazia returns, so "no birth
        /// date" should be tested against that value rather than DateTime.MinValue.
        /// </summary>
        public virtual DateTime DataNascimento
        {
            get
            {
                try
                {
                    return this.dataNascimento;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.dataNascimento = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Postal code, read by VerificarDadosBoletoVazio; blank here adds "CEP do Correntista
        /// Vazio!" to the boleto error text.
        /// </summary>
        public virtual String CEP
        {
            get
            {
                try
                {
                    return this.cEP;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.cEP = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Street name, the first of the fields VerificarDadosBoletoVazio checks and the one
        /// GetEnderecoLogradouro returns to the boleto payer data.
        /// </summary>
        public virtual String Logradouro
        {
            get
            {
                try
                {
                    return this.logradouro;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.logradouro = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// House number as text, so values with letters fit; part of the boleto check and of
        /// DadosCliente.
        /// </summary>
        public virtual String Numero
        {
            get
            {
                try
                {
                    return this.numero;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.numero = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Neighbourhood entity; the boleto check and DadosCliente look at NomeBairro instead, so
        /// setting only this leaves those paths seeing an empty name.
        /// </summary>
        public virtual Bairro Bairro
        {
            get
            {
                try
                {
                    return this.bairro;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.bairro = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Neighbourhood as free text, required by VerificarDadosBoletoVazio and printed after the
        /// comma in DadosCliente.
        /// </summary>
        public virtual String NomeBairro
        {
            get
            {
                try
                {
                    return this.nomeBairro;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.nomeBairro = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// City entity. CriarUsuarioPadrao fills it by name, and CarregarDadosXML fills it by IBGE
        /// code. A null value fails the boleto check, and GetEnderecoMunicipioNome then returns
        /// null.
        /// </summary>
        public virtual Cidade Cidade
        {
            get
            {
                try
                {
                    return this.cidade;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.cidade = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// State code as text, kept independently of Cidade; GetEnderecoMunicipioUF returns this
        /// field, not a value derived from the city.
        /// </summary>
        public virtual String UF
        {
            get
            {
                try
                {
                    return this.uF;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.uF = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Taxpayer document shared by individuals and companies. CarregarDadosXML fills it from
        /// the emitter's CNPJ, and BuscarPorCpfCnpj looks records up by it.
        /// </summary>
        public virtual String CPF_CNPJ
        {
            get
            {
                try
                {
                    return this.cPF_CNPJ;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.cPF_CNPJ = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual String RG_IE
        {
            get
            {
                try
                {
                    return this.rG_IE;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.rG_IE = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Main landline, preferred by RetornarTelefonePrincipal over Celular when not blank; its
        /// area code lives in DDD_Telefone.
        /// </summary>
        public virtual String Telefone
        {
            get
            {
                try
                {
                    return this.telefone;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.telefone = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Mobile number, used by RetornarTelefonePrincipal only when Telefone is blank; paired
        /// with DDD_Celular.
        /// </summary>
        public virtual String Celular
        {
            get
            {
                try
                {
                    return this.celular;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.celular = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }
        public virtual String FAX
        {
            get
            {
                try
                {
                    return this.faX;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.faX = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual String Email
        {
            get
            {
                try
                {
                    return this.email;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.email = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Total credit allowed; RecalcularSaldoCredito reads it in memory, so a changed limit must
        /// be set here before that call.
        /// </summary>
        public virtual Decimal LimiteCredito
        {
            get
            {
                try
                {
                    return this.limiteCredito;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.limiteCredito = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual DateTime DataCadastro
        {
            get
            {
                try
                {
                    return this.dataCadastro;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.dataCadastro = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual String Observacoes
        {
            get
            {
                try
                {
                    return this.observacoes;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.observacoes = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Raw image bytes; null when no image has been stored.
        /// </summary>
        public virtual Byte[] Imagem
        {
            get
            {
                try
                {
                    return this.imagem;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.imagem = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Role flags are independent booleans, so one record can be customer, supplier and
        /// employee at once. The constructor and CarregarDadosXML set Cliente to true, and
        /// CriarUsuarioPadrao clears it.
        /// </summary>
        public virtual Boolean Cliente
        {
            get
            {
                try
                {
                    return this.cliente;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.cliente = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Employee flag; ContaPadrao filters account links by the "Funcionario" association, which
        /// points at a Correntista.
        /// </summary>
        public virtual Boolean Funcionario
        {
            get
            {
                try
                {
                    return this.funcionario;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.funcionario = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual Boolean Fornecedor
        {
            get
            {
                try
                {
                    return this.fornecedor;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.fornecedor = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual String EstadoCivil
        {
            get
            {
                try
                {
                    return this.estadoCivil;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.estadoCivil = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }


        /// <summary>
        /// The constructor sets this to false, so new records start active.
        /// </summary>
        public virtual Boolean Inativo
        {
            get
            {
                try
                {
                    return this.inativo;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.inativo = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual GrupoUsuario GrupoUsuario
        {
            get
            {
                try
                {
                    return this.grupoUsuario;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.grupoUsuario = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Login name; the Login property returns this same value.
        /// </summary>
        public virtual String Usuario
        {
            get
            {
                try
                {
                    return this.usuario;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.usuario = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// The setter stores the value as given. CriarUsuarioPadrao passes the output of
        /// Criptografia.Criptografar here, so a check against this field has to apply that same
        /// transform to the typed password.
        /// </summary>
        public virtual String Senha
        {
            get
            {
                try
                {
                    return this.senha;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.senha = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual GrupoCorrentista Grupo
        {
            get
            {
                try
                {
                    return this.grupo;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.grupo = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual Boolean Liberador
        {
            get
            {
                try
                {
                    return this.liberador;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.liberador = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Direct account reference; ContaPadrao does not read it and instead queries the Contas
        /// link table.
        /// </summary>
        public virtual ContaCorrente Conta
        {
            get
            {
                try
                {
                    return this.conta;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.conta = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Account links owned by this record; ContaPadrao queries the same link entity by
        /// "Funcionario" and "Padrao" instead of walking this in-memory list.
        /// </summary>
        public virtual IList<FuncionarioContaCorrente> Contas
        {
            get
            {
                try
                {
                    return this.contas;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.contas = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Area codes kept apart from the numbers; RetornarTelefonePrincipal puts the one matching
        /// the chosen number in parentheses before it.
        /// </summary>
        public virtual String DDD_Telefone
        {
            get
            {
                try
                {
                    return this.dDD_Telefone;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.dDD_Telefone = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual String DDD_Celular
        {
            get
            {
                try
                {
                    return this.dDD_Celular;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.dDD_Celular = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Employee discount limit; nothing in this class reads or bounds it.
        /// </summary>
        public virtual Decimal FUN_LimiteDesconto
        {
            get
            {
                try
                {
                    return this.fUN_LimiteDesconto;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.fUN_LimiteDesconto = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Used credit. The constructor sets it to zero. AlterarLimiteCreditoUtilizado writes the
        /// column but not this property, so the in-memory value can differ from the row until the
        /// entity is reloaded or set again.
        /// </summary>
        public virtual Decimal LimiteCreditoUtilizado
        {
            get
            {
                try
                {
                    return this.limiteCreditoUtilizado;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.limiteCreditoUtilizado = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Derived balance written by RecalcularSaldoCredito both here and in the database column;
        /// a direct set is not persisted by that method.
        /// </summary>
        public virtual Decimal LimiteCreditoSaldo
        {
            get
            {
                try
                {
                    return this.limiteCreditoSaldo;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.limiteCreditoSaldo = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual String Complemento
        {
            get
            {
                try
                {
                    return this.complemento;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.complemento = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual String InscricaoMunicipal
        {
            get
            {
                try
                {
                    return this.inscricaoMunicipal;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.inscricaoMunicipal = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Personal and commercial references; starts as an empty list from the constructor.
        /// </summary>
        public virtual IList<CorrentistaReferencia> Referencias
        {
            get
            {
                try
                {
                    return this.referencias;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.referencias = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual String FiliacaoMae
        {
            get
            {
                try
                {
                    return this.filiacaoMae;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.filiacaoMae = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual String FiliacaoPai
        {
            get
            {
                try
                {
                    return this.filiacaoPai;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.filiacaoPai = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual String ConjugeNome
        {
            get
            {
                try
                {
                    return this.conjugeNome;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.conjugeNome = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual String ConjugeTelefone
        {
            get
            {
                try
                {
                    return this.conjugeTelefone;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.conjugeTelefone = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual String ConjugeCelular
        {
            get
            {
                try
                {
                    return this.conjugeCelular;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.conjugeCelular = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual String ConjugeLocalTrabalho
        {
            get
            {
                try
                {
                    return this.conjugeLocalTrabalho;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.conjugeLocalTrabalho = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual String TrabalhoEmpresa
        {
            get
            {
                try
                {
                    return this.trabalhoEmpresa;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.trabalhoEmpresa = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Admission date; no default is assigned, so an unset value is DateTime's minimum.
        /// </summary>
        public virtual DateTime TrabalhoDataAdmissao
        {
            get
            {
                try
                {
                    return this.trabalhoDataAdmissao;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.trabalhoDataAdmissao = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual String TrabalhoCargo
        {
            get
            {
                try
                {
                    return this.trabalhoCargo;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.trabalhoCargo = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual Decimal TrabalhoRenda
        {
            get
            {
                try
                {
                    return this.trabalhoRenda;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.trabalhoRenda = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Surcharge kept both as a percentage and as an amount; nothing here derives one from the
        /// other.
        /// </summary>
        public virtual Decimal PercentualAcrescimo
        {
            get
            {
                try
                {
                    return this.percentualAcrescimo;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.percentualAcrescimo = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual Decimal ValorAcrescimo
        {
            get
            {
                try
                {
                    return this.valorAcrescimo;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.valorAcrescimo = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Vehicles tied to this record; starts as an empty list from the constructor.
        /// </summary>
        public virtual IList<CorrentistaVeiculo> Veiculos
        {
            get
            {
                try
                {
                    return this.veiculos;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.veiculos = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual String SenhaVenda
        {
            get
            {
                try
                {
                    return this.senhaVenda;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.senhaVenda = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Flag for a party that does not pay the state VAT (ICMS), as the NF-e types imported
        /// above use that tax.
        /// </summary>
        public virtual Boolean NaoContribuinteICMS
        {
            get
            {
                try
                {
                    return this.naoContribuinteICMS;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.naoContribuinteICMS = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual String IEProdutorRural
        {
            get
            {
                try
                {
                    return this.iEProdutorRural;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.iEProdutorRural = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Country entity; not set by any method in this class, so it stays null until a caller
        /// assigns it.
        /// </summary>
        public virtual Pais Pais
        {
            get
            {
                try
                {
                    return this.pais;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.pais = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual String CodigoIbgeCidade
        {
            get
            {
                try
                {
                    return this.codigoIbgeCidade;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.codigoIbgeCidade = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual String CodigoGeral
        {
            get
            {
                try
                {
                    return this.codigoGeral;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.codigoGeral = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Read-only summary built from the in-memory fields. For example, RazaoSocial "ACME",
        /// Logradouro "Rua A", Numero "10" and NomeBairro "Centro" give "ACME Rua A 10, Centro". A
        /// null part becomes an empty string, and the spaces and comma stay.
        /// </summary>
        public virtual String DadosCliente
        {
            get
            {
                try
                {
                    return $"{this.RazaoSocial} {this.Logradouro} {this.Numero}, {this.NomeBairro}";
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
        }

        /// <summary>
        /// Default-payer flag; a plain stored boolean that nothing here computes.
        /// </summary>
        public virtual Boolean Inadimplente
        {
            get
            {
                try
                {
                    return this.inadimplente;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.inadimplente = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual Int32 IdMercosCliente
        {
            get
            {
                try
                {
                    return this.idMercosCliente;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.idMercosCliente = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual Int32 IdMercosVendedor
        {
            get
            {
                try
                {
                    return this.idMercosVendedor;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.idMercosVendedor = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual Decimal PercentualComissaoVista
        {
            get
            {
                try
                {
                    return this.percentualComissaoVista;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.percentualComissaoVista = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        public virtual Decimal PercentualComissaoPrazo
        {
            get
            {
                try
                {
                    return this.percentualComissaoPrazo;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.percentualComissaoPrazo = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Income-tax withholding flag for this party; stored as given.
        /// </summary>
        public virtual Boolean ReterIRRF
        {
            get
            {
                try
                {
                    return this.reterIRRF;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.reterIRRF = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Implements the selection state of ISelecaoRegistro; nothing here persists or resets it.
        /// </summary>
        public virtual Boolean Selecionado
        {
            get
            {
                try
                {
                    return this.selecionado;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    this.selecionado = value;
                }
                catch (Exception ex)
                {
                    VerificadorDeErro.RegistrarErro(ex, this, value);
                    throw;
                }
            }
        }

        #endregion

        /// <summary>
        /// Sets its defaults through the properties, so each one goes through the logging wrapper.
        /// A new record is a legal entity, an active customer and has no used credit. Its three
        /// collections start empty, and its birth date is the value DataVazia gives.
        /// </summary>
        public Correntista()
        {
            TipoPessoa = TipoPessoaEnum.Juridica; ;
            Cliente = true;
            Inativo = false;
            Contas = new List<FuncionarioContaCorrente>();
            LimiteCreditoUtilizado = 0;
            Referencias = new List<CorrentistaReferencia>();
            // Uses the shared "empty date" value so later checks can compare against one known
            // sentinel rather than DateTime's default.
            DataNascimento = VerificadorTipo.DataVazia();
            Veiculos = new List<CorrentistaVeiculo>();
        }

        /// <summary>
        /// Verificar se os dados do bolelo não estão vazios (Endereco, Cidade, UF, CEP)
        /// caso esteja vazio lança uma exceção com os campos faltantes
        /// </summary>
        /// <returns></returns>
        public virtual Boolean VerificarDadosBoletoVazio()
        {
            // Collects one message per missing boleto field and raises them all at once, so the
            // user sees every gap in one error rather than one at a time.
            try
            {
                Int32 retorno = 0;
                String verificarVazio = "";

                // Principal.VerificarCampoBranco decides what counts as blank for each text field.
                // Cidade, tested below, is only checked for null.
                if (Principal.VerificarCampoBranco(this.Logradouro))
                    verificarVazio += "Logradouro do Correntista Vazio!\n\n";

                if (Principal.VerificarCampoBranco(this.Numero))
                    verificarVazio += "Numero do Correntista Vazio!\n\n";

                if (Principal.VerificarCampoBranco(this.NomeBairro))
                    verificarVazio += "Nome Bairro do Correntista Vazio!\n\n";

                if (Principal.VerificarCampoBranco(this.UF))
                    verificarVazio += "UF do Correntista Vazio!\n\n";

                if (Principal.VerificarCampoBranco(this.CEP))
                    verificarVazio += "CEP do Correntista Vazio!\n\n";

                if (this.Cidade == null)
                    verificarVazio += "Cidade do Correntista Vazio!\n\n";

                // Each message is at least 26 characters long, the shortest being the UF one, so
                // any single missing field passes the 20-character test and VerificarEvento is
                // called.
                if (verificarVazio.Length > 20)
                    VerificarEvento(ref verificarVazio);

                // The caller gets an exception, not a result, when data is missing; the exception
                // text lists the missing fields.
                if (retorno != 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                // An exception coming from VerificarEvento is logged there and logged again here
                // with this instance before it propagates.
                VerificadorDeErro.RegistrarErro(ex, this);
                throw;
            }
        }


        /// <summary>
        /// Each read runs a new query; nothing is cached. Links are joined to their account through
        /// the "Conta" alias, which is an inner join by default, then filtered by Padrao = true and
        /// Funcionario = this. Zero matches give null, and one match gives its ContaCorrente. Two
        /// or more raise an exception that reports the count.
        /// </summary>
        public virtual ContaCorrente ContaPadrao
        {
            get
            {
                IList<FuncionarioContaCorrente> contasCorrentes = default;
                FuncionarioContaCorrente correntista = default;
                try
                {
                    // Uses the session returned by NHibernateDAO.GetSession, so the query sees
                    // whatever that session has flushed or loaded.
                    contasCorrentes = NHibernateDAO.GetSession().CreateCriteria<FuncionarioContaCorrente>()
                            .CreateAlias("Conta", "CT")
                            .Add(NHibernate.Criterion.Restrictions.Eq("Padrao", true))
                            .Add(NHibernate.Criterion.Restrictions.Eq("Funcionario", this)).List<FuncionarioContaCorrente>();
                    // Verificar se existe mais de um registro de conta padraão sendo utilizado!
                    if (contasCorrentes.Count > 1)
                        throw new Exception($"Existe mais de um registro de conta padrão! Total encontrado: {contasCorrentes.Count}");

                    // At this point the list has at most one element, so FirstOrDefault either
                    // takes that element or returns null.
                    correntista = contasCorrentes.FirstOrDefault();

                    if (correntista == null)
                        return null;

                    return correntista.ContaCorrente;
                }
                catch (Exception ex)
                {
                    // Logs the list and the chosen link along with the instance; both can still be
                    // default if the query itself failed.
                    VerificadorDeErro.RegistrarErro(ex, this, contasCorrentes, correntista);
                    throw;
                }
            }
        }

        #region Interface
        #region IRegistroAlteracao

        #endregion

        #region IRegistroExclusao
        /// <summary>
        /// Returns "Id - RazaoSocial". For example, Id 15 with RazaoSocial "ACME" gives "15 -
        /// ACME", and an unsaved record with no name gives "0 - ". Formatar relies on this text for
        /// report filters.
        /// </summary>
        public override string ToString()
        {
            int id = default;
            try
            {
                // Copies Id into a local first so the catch can log the value that was read.
                id = Id;
                return $"{id.ToString()} - {this.RazaoSocial}";
            }
            catch (Exception ex)
            {
                VerificadorDeErro.RegistrarErro(ex, this, id);
                throw;
            }
        }

        /// <summary>
        /// Criar um usuário padrão caso não tenha nenhum na base de dados
        /// </summary>
        /// <returns></returns>
        public static Correntista CriarUsuarioPadrao()
        {
            // Builds and saves a login-capable individual when the database has none. The password
            // goes through Criptografia.Criptografar before storage. The city comes from a name
            // query, and QueryOver's SingleOrDefault leaves Cidade null when no row matches but
            // throws when several do. Save followed by Flush sends the INSERT right away, so the
            // new Id is in the database before the method returns.
            Correntista usuarioPadrao = default;
            try
            {
                // Starts from the normal constructor defaults and then overrides only the fields
                // that differ for the default user.
                usuarioPadrao = new Correntista();
                usuarioPadrao.Usuario = "root";
                usuarioPadrao.Senha = Criptografia.Criptografar("root");
                usuarioPadrao.Cliente = false;
                usuarioPadrao.TipoPessoa = TipoPessoaEnum.Fisica;
                usuarioPadrao.Cidade = NHibernateDAO.GetSession().QueryOver<Cidade>().Where(r => r.Nome == "VILA VELHA").SingleOrDefault();
                Int32 id = (Int32)NHibernateDAO.GetSession().Save(usuarioPadrao);

                // Flush makes the INSERT happen now rather than at the session's next flush, so a
                // constraint error surfaces inside this method's catch.
                NHibernateDAO.GetSession().Flush();
                return usuarioPadrao;
            }
            catch (Exception ex)
            {
                VerificadorDeErro.RegistrarErro(ex, usuarioPadrao);
                throw;
            }
        }
        /// <summary>
        /// Buscar a entidade através do id passado.
        /// </summary>
        /// <param name="idRegistro"></param>
        /// <returns></returns>
        public static Correntista BuscarPorId(int idRegistro)
        {
            // ISession.Get returns null when no row has this id, and it returns the instance
            // already loaded in the session if there is one.
            try
            {
                return NHibernateDAO.GetSession().Get<Correntista>(idRegistro);
            }
            catch (Exception ex)
            {
                VerificadorDeErro.RegistrarErro(ex, idRegistro);
                throw;
            }
        }

        /// <summary>
        /// Exclusão do Registro Correntista.
        /// </summary>
        /// <returns></returns>
        public virtual bool ExcluirRegistro()
        {
            // Refuses deletion while other records point here. Three counts run in order: quotes
            // where this is customer or supplier, then invoices, then contracts. The first
            // non-zero count throws with its number, so with 2 quotes and 5 invoices only the
            // quotes are reported. Delete and Flush run only when all three counts are zero. The
            // method returns true whenever it returns.
            NHibernate.ISession session = default;
            int countOrcamentos = default, countNotaFiscal = default, countContratos = default;
            bool retorno = default;
            try
            {
                session = NHibernateDAO.GetSession();
                {
                    // FutureValue is read through .Value immediately, so each count runs as its
                    // own query before the next check.
                    countOrcamentos = session.CreateCriteria<Orcamento>()
                    .Add(Restrictions.Or(Restrictions.Eq("Cliente", this), Restrictions.Eq("Fornecedor", this)))
                        .SetProjection(Projections.Count("Id")).FutureValue<Int32>().Value;

                    // A quote blocks deletion whether this record is its Cliente or its
                    // Fornecedor, because of the Or restriction.
                    if (countOrcamentos > 0)
                        throw new Exception($"Este cliente está relacionado com {countOrcamentos} orçamento(s) no sistema."
                            + $"{Environment.NewLine} Para poder excluilo será nessário retirar este cliente no(s) orçamento(s)"
                            + $"{Environment.NewLine} Ou irá excluir o médico para toda a base de dados.");

                    countNotaFiscal = session.CreateCriteria<NotaFiscal>()
                        .Add(Restrictions.Eq("Correntista", this))
                        .SetProjection(Projections.Count("Id")).FutureValue<Int32>().Value;
                    if (countNotaFiscal > 0)
                        throw new Exception($"Este cliente está relacionado com {countNotaFiscal} Nota(s) Fiscal(s) no sistema."
                            + $"{Environment.NewLine} Irão perder o Médico contido na NF.");

                    countContratos = session.CreateCriteria<Contrato>()
                        .Add(Restrictions.Eq("Correntista", this))
                        .SetProjection(Projections.Count("Id")).FutureValue<Int32>().Value;
                    if (countContratos > 0)
                        throw new Exception($"Este cliente está relacionado com {countContratos} Contrato(s) no sistema."
                            + $"{Environment.NewLine} Irão perder o Médico contido no Contrato.");

                    // Flush sends the DELETE now, so a foreign-key failure from a table not
                    // counted above is raised here and logged with the counts.
                    session.Delete(this);
                    session.Flush();
                    retorno = true;
                }
            }
            catch (Exception ex)
            {
                // Logs the session, the three counts and the result flag so a failure shows how
                // far the checks got.
                VerificadorDeErro.RegistrarErro(ex, this, session, countOrcamentos, countNotaFiscal, countContratos, retorno);
                throw;
            }
            return retorno;
        }


        #endregion
        #endregion

        #region Metodos

        /// <summary>
        /// Recalcula o saldo do crédito e grava no banco de dados.
        /// </summary>
        public virtual void RecalcularSaldoCredito()
        {
            // Computes the balance in memory as LimiteCredito minus LimiteCreditoUtilizado, stores
            // it on the property and writes only that column through native SQL keyed by Id. For
            // example, 1000 - 350 = 650, and a used amount above the limit gives a negative
            // balance such as 100 - 150 = -50. Both inputs are the in-memory values, so they must
            // be current before the call.
            Decimal ultimoSaldo = default;
            try
            {
                // The subtraction is decimal, so it does not overflow for normal amounts and keeps
                // the full scale of both values.
                LimiteCreditoSaldo = LimiteCredito - LimiteCreditoUtilizado;
                ultimoSaldo = this.LimiteCreditoSaldo;
                // A direct UPDATE does not mark the entity dirty and touches only the balance
                // column; an Id with no row simply updates nothing without raising an error.
                int linhasAlteradas = NHibernateDAO.GetSession().CreateSQLQuery(@"
                        UPDATE TB_CORRENTISTA CT SET CT.LIMITECREDITOSALDO = :saldo
                        WHERE CT.IDTB_CORRENTISTA = :id")
                    .SetParameter("saldo", ultimoSaldo)
                    .SetParameter("id", this.Id).ExecuteUpdate();
            }
            catch (Exception ex)
            {
                VerificadorDeErro.RegistrarErro(ex, this, ultimoSaldo);
                throw;
            }
        }

        /// <summary>
        /// Alterar o limite de crédito passado.
        /// </summary>
        public virtual void AlterarLimiteCreditoUtilizado(decimal limiteUtilizado)
        {
            try
            {
                // Writes only the used-credit column by Id and leaves the LimiteCreditoUtilizado
                // property unchanged. A later RecalcularSaldoCredito therefore still subtracts the
                // old in-memory amount unless the property is also set.
                int linhasAlteradas = NHibernateDAO.GetSession().CreateSQLQuery(@"
                        UPDATE TB_CORRENTISTA CT SET CT.LIMITECREDITOUTILIZADO = :limiteUtilizado
                        WHERE CT.IDTB_CORRENTISTA = :id")
                    .SetParameter("limiteUtilizado", limiteUtilizado)
                    .SetParameter("id", this.Id).ExecuteUpdate();
            }
            catch (Exception ex)
            {
                VerificadorDeErro.RegistrarErro(ex, this, limiteUtilizado);
                throw;
            }
        }

        /// <summary>
        /// Carregar os dados de uma NF-e para o registro de Correntista.
        /// </summary>
        /// <param name="xmlNFe"></param>
        /// <returns></returns>
        public static Correntista CarregarDadosXML(XmlNotaFiscal xmlNFe)
        {
            // Builds an unsaved record from the emitter data of an NF-e XML. It is marked as a
            // legal-entity customer, and the city is matched by IBGE code, staying null when no
            // city has that code. Nothing is persisted, so the caller decides whether to save it,
            // for example after BuscarPorCpfCnpj finds no match for the same CNPJ.
            Correntista cliente = default;
            try
            {
                cliente = new Correntista();
                cliente.CPF_CNPJ = xmlNFe.EmitCNPJ;
                cliente.RazaoSocial = xmlNFe.EmitRazaoSocial;
                cliente.NomeFantasia = xmlNFe.EmitNomeFantasia;
                cliente.TipoPessoa = TipoPessoaEnum.Juridica;
                cliente.Logradouro = xmlNFe.EmitLogradouro;
                // QueryOver's SingleOrDefault throws when more than one city shares the code; the
                // exception is logged with the XML and the partial record.
                cliente.Cidade = NHibernateDAO.GetSession().QueryOver<Cidade>().Where(r => r.CodigoIbge == xmlNFe.EmitCodigoMunicipio).SingleOrDefault();
                cliente.Numero = xmlNFe.EmitNumero;
                cliente.CEP = xmlNFe.EmitCEP;
                cliente.Telefone = xmlNFe.EmitTelefone;
                cliente.UF = xmlNFe.EmitUF;
                cliente.Cliente = true;
                // Replaces the empty list the constructor already created with another empty list,
                // so the record still starts with no account links.
                cliente.Contas = new List<FuncionarioContaCorrente>();
                return cliente;
            }
            catch (Exception ex)
            {
                VerificadorDeErro.RegistrarErro(ex, xmlNFe, cliente);
                throw;
            }
        }
        /// <summary>
        /// Retorna o telefone do correntista
        /// caso não tenha telefone busca o celular
        /// </summary>
        /// <returns></returns>
        public virtual String RetornarTelefonePrincipal()
        {
            // Picks the landline when Principal.VerificarCampoBranco says it is not blank,
            // otherwise the mobile, otherwise neither and returns "". The chosen number gets its
            // own area code in parentheses. For example, DDD_Telefone "11" and Telefone
            // "3333-4444" give "(11) 3333-4444".
            String dddOrigem = default, telefone = default;
            try
            {
                dddOrigem = "";
                telefone = "";

                // The landline wins even when a mobile number is also filled; the mobile is
                // reached only through the else branch.
                if (Principal.VerificarCampoBranco(this.Telefone) == false)
                {
                    dddOrigem = this.DDD_Telefone;
                    telefone = this.Telefone;
                }
                else if (Principal.VerificarCampoBranco(this.Celular) == false)
                {
                    dddOrigem = this.DDD_Celular;
                    telefone = this.Celular;
                }

                // Formatting runs only when a number was chosen, so the empty result stays ""
                // without parentheses.
                if (Principal.VerificarCampoBranco(telefone) == false)
                    if (System.Text.RegularExpressions.Regex.Match(dddOrigem ?? "", "").Success)
                        telefone = "(" + dddOrigem + ") " + telefone;

                return telefone;
            }
            catch (Exception ex)
            {
                VerificadorDeErro.RegistrarErro(ex, this, dddOrigem, telefone);
                throw;
            }
        }

        /// <summary>
        /// Buscar Correntista por CPF_CNPJ.
        /// </summary>
        /// <param name="cpfCnpj"></param>
        /// <returns></returns>
        public static Correntista BuscarPorCpfCnpj(string cpfCnpj)
        {
            // Reads one record through Dapper instead of NHibernate. It opens the connection from
            // NHibernateDAO.GetConnection, disposes it through using, and maps columns to
            // properties by name. The document is passed as the @cpfCnpj parameter, not
            // concatenated into the SQL. No match gives null, and several matches give the first
            // row returned, because the query has no ORDER BY.
            int? porConsulta = default;
            CommandType? tipoConsulta = default;
            Correntista retorno = default;
            Exception ex = default;
            try
            {
                using (IDbConnection conBco = NHibernateDAO.GetConnection())
                {
                    // Appends the filter to the shared SqlSelectId prefix, so a change to that
                    // constant changes this query too.
                    var sql = $@"{Correntista.SqlSelectId} 
                                where cpf_cnpj = @cpfCnpj";
                    // Buffering is on when QueryBuffered.bDataReaderLento is non-zero. A null
                    // timeout and a null command type leave Dapper's defaults, which means a text
                    // command.
                    retorno = conBco.Query<Correntista>(sql, new { cpfCnpj }, buffered: System.Convert.ToInt32(QueryBuffered.bDataReaderLento) != 0
                        , commandTimeout: porConsulta, commandType: tipoConsulta).FirstOrDefault();
                }
            }
            catch (Exception Er)
            {
                ex = Er;
                // Callers receive a new exception whose text is the prefix plus the original
                // message; the original exception is not attached as the inner exception.
                throw new Exception($"Erro ao Buscar Correntista: " + Er.Message);
            }
            return retorno;
        }
        /// <summary>
        /// Validar se o campo passado está vazio.
        /// </summary>
        /// <param name="verificarVazio"></param>
        private static void VerificarEvento(ref string verificarVazio)
        {
            // Always throws. The exception text is the collected list of missing fields followed
            // by the instruction to fill the EVENTOS tab. It is logged here with that text and
            // then rethrown to VerificarDadosBoletoVazio. The ref parameter is only read.
            try
            {
                throw new Exception($"{verificarVazio}  Acesse a aba EVENTOS e preencha os dados para emissão do Boleto!");
            }
            catch (Exception ex)
            {
                VerificadorDeErro.RegistrarErro(ex, verificarVazio);
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Dados do proprietário de veículo que Veiculo copia (tipo do correntista, CNPJ auxiliar, RNTRC e IE do CT-e);
        /// sem coluna no mapeamento.
        /// </summary>
        public virtual int TipoCorrentista { get; set; }
        /// <summary>
        /// Plain auto-properties without the logging wrapper, unlike the field-backed properties
        /// above.
        /// </summary>
        public virtual string AuxiliarCNPJ { get; set; }
        public virtual string CTeNroRNTRC { get; set; }
        public virtual string CTeIE { get; set; }

        /// <summary>
        /// O login do funcionário é o seu Usuario.
        /// </summary>
        public virtual string Login { get { return Usuario; } }
        /// <summary>
        /// Se é o usuário administrador que o assistente de configuração cria.
        /// </summary>
        public virtual bool blnAdministrador { get; set; }

        /// <summary>
        /// Identificação e endereço do correntista como o sacado do boleto os leva.
        /// </summary>
        public virtual string GetIdentificacao() { return CPF_CNPJ; }
        public virtual string GetEnderecoLogradouro() { return Logradouro; }
        /// <summary>
        /// Returns null rather than throwing when no city is set, so payer data can be built from a
        /// record that would fail VerificarDadosBoletoVazio.
        /// </summary>
        public virtual string GetEnderecoMunicipioNome() { return Cidade == null ? null : Cidade.Nome; }
        /// <summary>
        /// State comes from the UF text field, not from the Cidade entity, so the two can disagree
        /// if only one is updated.
        /// </summary>
        public virtual string GetEnderecoMunicipioUF() { return UF; }
        /// <summary>
        /// Valores que frmCorrentista consulta ao abrir (zero mostra os campos de habilitação e situação); sem mapa.
        /// </summary>
        public virtual decimal EntradaNotaServico { get; set; }
        /// <summary>
        /// Plain auto-properties; the constructor does not set them, so they start at zero.
        /// </summary>
        public virtual decimal CadBase { get; set; }
        /// <summary>
        /// Senha do gestor (frmAlterarSenha, quadro "Alterar a senha do gestor"), guardada criptografada; sem coluna no mapeamento.
        /// </summary>
        public virtual string SenhaGestor { get; set; }

        /// <summary>Texto do correntista nos filtros dos relatórios (frmRelVendaProduto): o mesmo de ToString, "Id - RazaoSocial".</summary>
        public static string Formatar(Correntista correntista) => correntista?.ToString();
    }
}
