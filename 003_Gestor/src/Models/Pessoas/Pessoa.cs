/*
 * Holds one row of the pessoa table as a bindable object: every mapped property stores into its
 * private field and then calls OnPropertyChanged with its own name, so each assignment, including
 * those made in the constructor, passes through that notification. One record can be customer,
 * employee and supplier at once, since these are three independent booleans. Besides the plain
 * columns, it derives an initials image from Usuario, exposes a zero-based view of TipoPessoa, and
 * runs a model check on the state, rural producer and SUFRAMA registrations. SelectById fills the
 * current instance from a CRUDController read, while Select supplies the bare query that other
 * code filters.
 */
using Gestor.Atributos;
using Gestor.Classes;
using Gestor.Enums;
using Gestor.Interfaces;
using Gestor.Models.Core;
using NFe.Classes.Informacoes.Destinatario;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;

namespace Gestor.Models.Pessoas
{
    /// <summary>
    /// Table and Column come from DataAnnotations.Schema and bind the class to table pessoa and
    /// each property to a snake_case column; Nome, StubImage and TipoPessoaIndex carry no Column
    /// attribute.
    /// </summary>
    [Modulo("Pessoas")]
    [NomePermissao("Pessoas")]
    [Table("pessoa")]
    [Endpoint("pessoas/pessoa")]
    public class Pessoa : ModeloBase
    {
        /// <summary>
        /// Defaults a new record to a non-contributor of ICMS and a natural person. Both values go
        /// through the setters, so OnPropertyChanged is called twice during construction, before
        /// any caller sets anything.
        /// </summary>
        public Pessoa()
        {
            NaoContribuinteICMS = true;
            TipoPessoa = TipoPessoaEnum.PessoaFisica;
        }

        #region Propriedades
        /// <summary>
        /// Apart from stubImage, these back the mapped properties and are written only by the
        /// matching setters, which keeps each stored value and its change notification in step.
        /// </summary>
        private bool _cliente;
        private bool _funcionario;
        private bool _fornecedor;
        private TipoPessoaEnum _tipoPessoa;
        private string _nomeFantasia;
        private string _razaoSocial;
        private string _cnpjCpf;
        private string _ieRg;
        private string _inscricaoMunicipal;
        private string _contato;
        private DateTime? _dataNascimento;
        private string _estadoCivil;
        private string _codigoPais;
        private int? _pessoaGrupoId;
        private string _observacao;
        private int? _imagemId;
        private string _logradouro;
        private string _numero;
        private string _complemento;
        private string _bairro;
        private string _cep;
        private string _uf;
        private int? _cidadeId;
        private string _telefone;
        private string _celular;
        private string _fax;
        private string _email;
        /// <summary>
        /// The three credit amounts are stored independently: nothing here derives
        /// LimiteCreditoSaldo from LimiteCredito and LimiteCreditoUtilizado, so keeping the three
        /// consistent is up to whoever sets them.
        /// </summary>
        private decimal _limiteCredito;
        private decimal _limiteCreditoUtilizado;
        private decimal _limiteCreditoSaldo;
        private string _filiacaoMae;
        private string _filiacaoPai;
        private string _conjugeNome;
        private string _conjugeTelefone;
        private string _conjugeCelular;
        private string _conjugeLocalTrabalho;
        private string _trabalhoEmpresa;
        private DateTime? _trabalhoDataAdmissao;
        private decimal _trabalhoRenda;
        private string _trabalhoCargo;
        private string _usuario;
        private string _senhaIdentificacao;
        private string _senhaVenda;
        private int? _grupoUsuarioId;
        private decimal _funLimiteDescontoAVista;
        private decimal _funLimiteDescontoAPrazo;
        private bool _inativo;
        private string _ieProdutorRural;
        private string _suframa;
        private bool _reterIssqn;
        /// <summary>
        /// Cache for StubImage. It stays null until the text derived from Usuario has at least two
        /// '?'-separated parts, and it is never cleared, so a later change to Usuario does not
        /// rebuild the image.
        /// </summary>
        private Image stubImage;

        [Column("cliente")]
        public bool Cliente { get => _cliente; set { _cliente = value; OnPropertyChanged(nameof(Cliente)); } }

        [Column("funcionario")]
        public bool Funcionario { get => _funcionario; set { _funcionario = value; OnPropertyChanged(nameof(Funcionario)); } }

        [Column("fornecedor")]
        public bool Fornecedor { get => _fornecedor; set { _fornecedor = value; OnPropertyChanged(nameof(Fornecedor)); } }

        [Column("tipo_pessoa")]
        public TipoPessoaEnum TipoPessoa { get => _tipoPessoa; set { _tipoPessoa = value; OnPropertyChanged(nameof(TipoPessoa)); } }

        [Column("nome_fantasia")]
        public string NomeFantasia { get => _nomeFantasia; set { _nomeFantasia = value; OnPropertyChanged(nameof(NomeFantasia)); } }

        /// <summary>
        /// RazaoSocial is the only property with a Required rule, so a null or empty value fails
        /// DataAnnotations validation with the message given.
        /// </summary>
        [Column("razao_social")]
        [Required(ErrorMessage = "O campo Razão Social é obrigatório.")]
        public string RazaoSocial { get => _razaoSocial; set { _razaoSocial = value; OnPropertyChanged(nameof(RazaoSocial)); } }

        [Column("cnpj_cpf")]
        public string CNPJ_CPF { get => _cnpjCpf; set { _cnpjCpf = value; OnPropertyChanged(nameof(CNPJ_CPF)); } }

        [Column("ie_rg")]
        public string IE_RG { get => _ieRg; set { _ieRg = value; OnPropertyChanged(nameof(IE_RG)); } }

        [Column("inscricao_municipal")]
        public string InscricaoMunicipal { get => _inscricaoMunicipal; set { _inscricaoMunicipal = value; OnPropertyChanged(nameof(InscricaoMunicipal)); } }

        [Column("contato")]
        public string Contato { get => _contato; set { _contato = value; OnPropertyChanged(nameof(Contato)); } }

        [Column("data_nascimento")]
        public DateTime? DataNascimento { get => _dataNascimento; set { _dataNascimento = value; OnPropertyChanged(nameof(DataNascimento)); } }

        [Column("estado_civil")]
        public string EstadoCivil { get => _estadoCivil; set { _estadoCivil = value; OnPropertyChanged(nameof(EstadoCivil)); } }

        [Column("codigo_pais")]
        public string CodigoPais { get => _codigoPais; set { _codigoPais = value; OnPropertyChanged(nameof(CodigoPais)); } }

        [Column("pessoa_grupo_id")]
        public int? PessoaGrupoId { get => _pessoaGrupoId; set { _pessoaGrupoId = value; OnPropertyChanged(nameof(PessoaGrupoId)); } }

        [Column("observacao")]
        public string Observacao { get => _observacao; set { _observacao = value; OnPropertyChanged(nameof(Observacao)); } }

        [Column("imagem_id")]
        public int? ImagemId { get => _imagemId; set { _imagemId = value; OnPropertyChanged(nameof(ImagemId)); } }

        [Column("logradouro")]
        public string Logradouro { get => _logradouro; set { _logradouro = value; OnPropertyChanged(nameof(Logradouro)); } }

        [Column("numero")]
        public string Numero { get => _numero; set { _numero = value; OnPropertyChanged(nameof(Numero)); } }

        [Column("complemento")]
        public string Complemento { get => _complemento; set { _complemento = value; OnPropertyChanged(nameof(Complemento)); } }

        [Column("bairro")]
        public string Bairro { get => _bairro; set { _bairro = value; OnPropertyChanged(nameof(Bairro)); } }

        [Column("cep")]
        public string CEP { get => _cep; set { _cep = value; OnPropertyChanged(nameof(CEP)); } }

        [Column("uf")]
        public string UF { get => _uf; set { _uf = value; OnPropertyChanged(nameof(UF)); } }

        [Column("cidade_id")]
        public int? CidadeId { get => _cidadeId; set { _cidadeId = value; OnPropertyChanged(nameof(CidadeId)); } }

        [Column("telefone")]
        public string Telefone { get => _telefone; set { _telefone = value; OnPropertyChanged(nameof(Telefone)); } }

        [Column("celular")]
        public string Celular { get => _celular; set { _celular = value; OnPropertyChanged(nameof(Celular)); } }

        [Column("fax")]
        public string Fax { get => _fax; set { _fax = value; OnPropertyChanged(nameof(Fax)); } }

        [Column("email")]
        public string Email { get => _email; set { _email = value; OnPropertyChanged(nameof(Email)); } }

        [Column("limite_credito")]
        public decimal LimiteCredito { get => _limiteCredito; set { _limiteCredito = value; OnPropertyChanged(nameof(LimiteCredito)); } }

        [Column("limite_credito_utilizado")]
        public decimal LimiteCreditoUtilizado { get => _limiteCreditoUtilizado; set { _limiteCreditoUtilizado = value; OnPropertyChanged(nameof(LimiteCreditoUtilizado)); } }

        [Column("limite_credito_saldo")]
        public decimal LimiteCreditoSaldo { get => _limiteCreditoSaldo; set { _limiteCreditoSaldo = value; OnPropertyChanged(nameof(LimiteCreditoSaldo)); } }

        [Column("filiacao_mae")]
        public string FiliacaoMae { get => _filiacaoMae; set { _filiacaoMae = value; OnPropertyChanged(nameof(FiliacaoMae)); } }

        [Column("filiacao_pai")]
        public string FiliacaoPai { get => _filiacaoPai; set { _filiacaoPai = value; OnPropertyChanged(nameof(FiliacaoPai)); } }

        [Column("conjuge_nome")]
        public string ConjugeNome { get => _conjugeNome; set { _conjugeNome = value; OnPropertyChanged(nameof(ConjugeNome)); } }

        [Column("conjuge_telefone")]
        public string ConjugeTelefone { get => _conjugeTelefone; set { _conjugeTelefone = value; OnPropertyChanged(nameof(ConjugeTelefone)); } }

        [Column("conjuge_celular")]
        public string ConjugeCelular { get => _conjugeCelular; set { _conjugeCelular = value; OnPropertyChanged(nameof(ConjugeCelular)); } }

        [Column("conjuge_local_trabalho")]
        public string ConjugeLocalTrabalho { get => _conjugeLocalTrabalho; set { _conjugeLocalTrabalho = value; OnPropertyChanged(nameof(ConjugeLocalTrabalho)); } }

        [Column("trabalho_empresa")]
        public string TrabalhoEmpresa { get => _trabalhoEmpresa; set { _trabalhoEmpresa = value; OnPropertyChanged(nameof(TrabalhoEmpresa)); } }

        [Column("trabalho_data_admissao")]
        public DateTime? TrabalhoDataAdmissao { get => _trabalhoDataAdmissao; set { _trabalhoDataAdmissao = value; OnPropertyChanged(nameof(TrabalhoDataAdmissao)); } }

        [Column("trabalho_renda")]
        public decimal TrabalhoRenda { get => _trabalhoRenda; set { _trabalhoRenda = value; OnPropertyChanged(nameof(TrabalhoRenda)); } }

        [Column("trabalho_cargo")]
        public string TrabalhoCargo { get => _trabalhoCargo; set { _trabalhoCargo = value; OnPropertyChanged(nameof(TrabalhoCargo)); } }

        [Column("usuario")]
        public string Usuario { get => _usuario; set { _usuario = value; OnPropertyChanged(nameof(Usuario)); } }

        /// <summary>
        /// SenhaIdentificacao and SenhaVenda are the only columns in this class marked NotUpdate;
        /// whatever the persistence layer does with that marker applies to these two alone.
        /// </summary>
        [NotUpdate]
        [Column("senha_identificacao")]
        public string SenhaIdentificacao { get => _senhaIdentificacao; set { _senhaIdentificacao = value; OnPropertyChanged(nameof(SenhaIdentificacao)); } }

        [NotUpdate]
        [Column("senha_venda")]
        public string SenhaVenda { get => _senhaVenda; set { _senhaVenda = value; OnPropertyChanged(nameof(SenhaVenda)); } }

        [Column("grupo_usuario_id")]
        public int? GrupoUsuarioId { get => _grupoUsuarioId; set { _grupoUsuarioId = value; OnPropertyChanged(nameof(GrupoUsuarioId)); } }

        [Column("fun_limite_desconto_avista")]
        public decimal FunLimiteDescontoAVista { get => _funLimiteDescontoAVista; set { _funLimiteDescontoAVista = value; OnPropertyChanged(nameof(FunLimiteDescontoAVista)); } }

        [Column("fun_limite_desconto_aprazo")]
        public decimal FunLimiteDescontoAPrazo { get => _funLimiteDescontoAPrazo; set { _funLimiteDescontoAPrazo = value; OnPropertyChanged(nameof(FunLimiteDescontoAPrazo)); } }

        [Column("inativo")]
        public bool Inativo { get => _inativo; set { _inativo = value; OnPropertyChanged(nameof(Inativo)); } }

        private bool _naoContribuinteIcms;

        [Column("nao_contribuinte_icms")]
        public bool NaoContribuinteICMS { get => _naoContribuinteIcms; set { _naoContribuinteIcms = value; OnPropertyChanged(nameof(NaoContribuinteICMS)); } }

        [Column("ie_produtor_rural")]
        public string IEProdutorRural { get => _ieProdutorRural; set { _ieProdutorRural = value; OnPropertyChanged(nameof(IEProdutorRural)); } }

        [Column("suframa")]
        public string SUFRAMA { get => _suframa; set { _suframa = value; OnPropertyChanged(nameof(SUFRAMA)); } }

        [Column("reter_issqn")]
        public bool ReterISSQN { get => _reterIssqn; set { _reterIssqn = value; OnPropertyChanged(nameof(ReterISSQN)); } }

        #endregion

        #region Public Methods
        /// <summary>
        /// Formats Id and Usuario into a fixed Portuguese message: with Id 5 and Usuario maria it
        /// returns O registro id: '5' pelo usuário 'maria', and a null Usuario prints as empty
        /// quotes.
        /// </summary>
        public override string ToString()
        {
            return string.Format("O registro id: '{0}' pelo usuário '{1}'", Id, Usuario);
        }

        /// <summary>
        /// Builds a two-letter initials picture from the text derived from Usuario and keeps it in
        /// stubImage after the first success.
        /// </summary>
        public Image StubImage
        {
            get
            {
                if (null == stubImage)
                {
                    string link = string.Empty;
                    string svg = get_Image(Usuario);
                    // The text is cut at each '?', and only the first and last pieces matter:
                    // ana?b?silva gives the pieces ana, b and silva, and the middle piece is
                    // ignored.
                    string[] parts = svg.Split('?');

                    // With no '?' there is a single piece, so no image is built and null is
                    // returned. Because the cache is still null, the whole computation runs again
                    // on the next read.
                    if (parts.Length > 1)
                    {
                        // Reads index 0 of the first piece, so that piece must be non-empty; text
                        // that starts with '?' yields an empty first piece and
                        // IndexOutOfRangeException.
                        char firstChar = parts.FirstOrDefault()[0];

                        string firstPart = firstChar.ToString().ToUpper();
                        // Same rule for the last piece, as with text ending in '?'. For ana?silva,
                        // these steps yield A and then S.
                        firstChar = parts.LastOrDefault()[0];
                        string lastPart = firstChar.ToString().ToUpper();
                        // link holds only the two uppercase letters, such as AS, and is the text
                        // handed to CriarImagemIniciais.
                        link = firstPart + lastPart;
                        stubImage = ImagemHelper.CriarImagemIniciais(link);
                    }
                }
                return stubImage;
            }
        }

        /// <summary>
        /// Maps the enum to a zero-based index and back by shifting by one: enum value 1 reads as
        /// index 0, and assigning index 2 stores enum value 3. No range check is made, so an index
        /// with no matching member casts to an unnamed enum value.
        /// </summary>
        public int TipoPessoaIndex
        {
            get => (int)TipoPessoa - 1;
            // Writes through TipoPessoa, so the notification raised names TipoPessoa, not
            // TipoPessoaIndex.
            set => TipoPessoa = (TipoPessoaEnum)(value + 1);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Adds a single error only when all three registrations fail. The checks run in the order
        /// IE, rural producer IE, SUFRAMA, and each runs only if the one before returned false, so
        /// the first check that passes makes the record valid and skips the rest.
        /// </summary>
        public override void ValidarModel(ValidationContextResults context)
        {
            if (!this.isValidContribuinteICMS_IE())
            {
                if (!this.isValidProdutorRural_IE())
                {
                    if (!this.isValidSUFRAMA())
                    {
                        context.AddResult("Está inscrição não é válida.");
                    }
                }
            }
        }

        #endregion

        // O código não diz de onde vem o texto do avatar nem as regras da IE, da IE de produtor rural e da SUFRAMA.
        private string get_Image(string usuario) { throw new NotSupportedException("Pessoa.get_Image não está oculto, mas nada no código diz o que faz."); }
        private bool isValidContribuinteICMS_IE() { throw new NotSupportedException("Pessoa.isValidContribuinteICMS_IE não está oculto, mas nada no código diz o que faz."); }
        private bool isValidProdutorRural_IE() { throw new NotSupportedException("Pessoa.isValidProdutorRural_IE não está oculto, mas nada no código diz o que faz."); }
        private bool isValidSUFRAMA() { throw new NotSupportedException("Pessoa.isValidSUFRAMA não está oculto, mas nada no código diz o que faz."); }

        /// <summary>
        /// Nome da pessoa, como as consultas o leem da coluna Nome (frmAutenticacaoSenha); não é gravado.
        /// </summary>
        public string Nome { get; set; }

        /// <summary>
        /// Carrega nesta instância as colunas da pessoa gravada com o id.
        /// </summary>
        public void SelectById(int id)
        {
            // Copied into a local because this cannot be passed by ref, and CloneProperties takes
            // a ModeloBase by ref.
            ModeloBase destino = this;
            var controller = new Gestor.Controllers.Core.CRUDController();
            // Reads the stored Pessoa with this id through a new CRUDController and copies its
            // properties onto the current instance, so the caller keeps the same object instead of
            // receiving a new one.
            controller.CloneProperties(controller.Get<Pessoa>(id), ref destino);
        }

        /// <summary>
        /// Endereços da pessoa pelo nome: nada diz de onde vêm (a pessoa guarda o seu endereço nas próprias colunas).
        /// </summary>
        public void SelectEnderecos(string nome)
        {
            throw new NotSupportedException("Pessoa.SelectEnderecos não está oculto, mas nada no código diz o que faz.");
        }

        /// <summary>
        /// Consulta base das pessoas para o Ext.AsFiltroPessoa, que lhe junta um WHERE.
        /// </summary>
        public static string Select
        {
            // Plain query with no WHERE, ORDER BY or semicolon, so a filter can be appended
            // directly; every column of pessoa is returned.
            get { return "SELECT * FROM pessoa"; }
        }
    }
}
