namespace Gestor.ReplicacaoSvc {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/CybeviaReplicacaoSvc.Models", Name="ReplicacaoCorrentista")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ReplicacaoCorrentista : Gestor.ReplicacaoSvc.ModeloSincronizacao {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CEPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CPF_CNPJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CelularField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ClienteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoGeralField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ComplementoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConjugeCelularField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConjugeLocalTrabalhoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConjugeNomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConjugeTelefoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DDD_CelularField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DDD_TelefoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataCadastroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataNascimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EstadoCivilField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FAXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal FUN_LimiteDescontoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FiliacaoMaeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FiliacaoPaiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FornecedorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FuncionarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IEProdutorRuralField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ImagemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool InativoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InscricaoMunicipalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LiberadorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal LimiteCreditoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal LimiteCreditoSaldoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal LimiteCreditoUtilizadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LogradouroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NaoContribuinteICMSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeBairroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFantasiaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObservacoesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RG_IEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RazaoSocialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenhaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenhaVendaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelefoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Gestor.ReplicacaoSvc.TipoPessoaEnum TipoPessoaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TrabalhoCargoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TrabalhoDataAdmissaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TrabalhoEmpresaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TrabalhoRendaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsuarioField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CEP {
            get {
                return this.CEPField;
            }
            set {
                if ((object.ReferenceEquals(this.CEPField, value) != true)) {
                    this.CEPField = value;
                    this.RaisePropertyChanged("CEP");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CPF_CNPJ {
            get {
                return this.CPF_CNPJField;
            }
            set {
                if ((object.ReferenceEquals(this.CPF_CNPJField, value) != true)) {
                    this.CPF_CNPJField = value;
                    this.RaisePropertyChanged("CPF_CNPJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Celular {
            get {
                return this.CelularField;
            }
            set {
                if ((object.ReferenceEquals(this.CelularField, value) != true)) {
                    this.CelularField = value;
                    this.RaisePropertyChanged("Celular");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Cliente {
            get {
                return this.ClienteField;
            }
            set {
                if ((this.ClienteField.Equals(value) != true)) {
                    this.ClienteField = value;
                    this.RaisePropertyChanged("Cliente");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoGeral {
            get {
                return this.CodigoGeralField;
            }
            set {
                if ((object.ReferenceEquals(this.CodigoGeralField, value) != true)) {
                    this.CodigoGeralField = value;
                    this.RaisePropertyChanged("CodigoGeral");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Complemento {
            get {
                return this.ComplementoField;
            }
            set {
                if ((object.ReferenceEquals(this.ComplementoField, value) != true)) {
                    this.ComplementoField = value;
                    this.RaisePropertyChanged("Complemento");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ConjugeCelular {
            get {
                return this.ConjugeCelularField;
            }
            set {
                if ((object.ReferenceEquals(this.ConjugeCelularField, value) != true)) {
                    this.ConjugeCelularField = value;
                    this.RaisePropertyChanged("ConjugeCelular");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ConjugeLocalTrabalho {
            get {
                return this.ConjugeLocalTrabalhoField;
            }
            set {
                if ((object.ReferenceEquals(this.ConjugeLocalTrabalhoField, value) != true)) {
                    this.ConjugeLocalTrabalhoField = value;
                    this.RaisePropertyChanged("ConjugeLocalTrabalho");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ConjugeNome {
            get {
                return this.ConjugeNomeField;
            }
            set {
                if ((object.ReferenceEquals(this.ConjugeNomeField, value) != true)) {
                    this.ConjugeNomeField = value;
                    this.RaisePropertyChanged("ConjugeNome");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ConjugeTelefone {
            get {
                return this.ConjugeTelefoneField;
            }
            set {
                if ((object.ReferenceEquals(this.ConjugeTelefoneField, value) != true)) {
                    this.ConjugeTelefoneField = value;
                    this.RaisePropertyChanged("ConjugeTelefone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Contato {
            get {
                return this.ContatoField;
            }
            set {
                if ((object.ReferenceEquals(this.ContatoField, value) != true)) {
                    this.ContatoField = value;
                    this.RaisePropertyChanged("Contato");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DDD_Celular {
            get {
                return this.DDD_CelularField;
            }
            set {
                if ((object.ReferenceEquals(this.DDD_CelularField, value) != true)) {
                    this.DDD_CelularField = value;
                    this.RaisePropertyChanged("DDD_Celular");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DDD_Telefone {
            get {
                return this.DDD_TelefoneField;
            }
            set {
                if ((object.ReferenceEquals(this.DDD_TelefoneField, value) != true)) {
                    this.DDD_TelefoneField = value;
                    this.RaisePropertyChanged("DDD_Telefone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataCadastro {
            get {
                return this.DataCadastroField;
            }
            set {
                if ((this.DataCadastroField.Equals(value) != true)) {
                    this.DataCadastroField = value;
                    this.RaisePropertyChanged("DataCadastro");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataNascimento {
            get {
                return this.DataNascimentoField;
            }
            set {
                if ((this.DataNascimentoField.Equals(value) != true)) {
                    this.DataNascimentoField = value;
                    this.RaisePropertyChanged("DataNascimento");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EstadoCivil {
            get {
                return this.EstadoCivilField;
            }
            set {
                if ((object.ReferenceEquals(this.EstadoCivilField, value) != true)) {
                    this.EstadoCivilField = value;
                    this.RaisePropertyChanged("EstadoCivil");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FAX {
            get {
                return this.FAXField;
            }
            set {
                if ((object.ReferenceEquals(this.FAXField, value) != true)) {
                    this.FAXField = value;
                    this.RaisePropertyChanged("FAX");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FUN_LimiteDesconto {
            get {
                return this.FUN_LimiteDescontoField;
            }
            set {
                if ((this.FUN_LimiteDescontoField.Equals(value) != true)) {
                    this.FUN_LimiteDescontoField = value;
                    this.RaisePropertyChanged("FUN_LimiteDesconto");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FiliacaoMae {
            get {
                return this.FiliacaoMaeField;
            }
            set {
                if ((object.ReferenceEquals(this.FiliacaoMaeField, value) != true)) {
                    this.FiliacaoMaeField = value;
                    this.RaisePropertyChanged("FiliacaoMae");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FiliacaoPai {
            get {
                return this.FiliacaoPaiField;
            }
            set {
                if ((object.ReferenceEquals(this.FiliacaoPaiField, value) != true)) {
                    this.FiliacaoPaiField = value;
                    this.RaisePropertyChanged("FiliacaoPai");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Fornecedor {
            get {
                return this.FornecedorField;
            }
            set {
                if ((this.FornecedorField.Equals(value) != true)) {
                    this.FornecedorField = value;
                    this.RaisePropertyChanged("Fornecedor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Funcionario {
            get {
                return this.FuncionarioField;
            }
            set {
                if ((this.FuncionarioField.Equals(value) != true)) {
                    this.FuncionarioField = value;
                    this.RaisePropertyChanged("Funcionario");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IEProdutorRural {
            get {
                return this.IEProdutorRuralField;
            }
            set {
                if ((object.ReferenceEquals(this.IEProdutorRuralField, value) != true)) {
                    this.IEProdutorRuralField = value;
                    this.RaisePropertyChanged("IEProdutorRural");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Imagem {
            get {
                return this.ImagemField;
            }
            set {
                if ((object.ReferenceEquals(this.ImagemField, value) != true)) {
                    this.ImagemField = value;
                    this.RaisePropertyChanged("Imagem");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Inativo {
            get {
                return this.InativoField;
            }
            set {
                if ((this.InativoField.Equals(value) != true)) {
                    this.InativoField = value;
                    this.RaisePropertyChanged("Inativo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InscricaoMunicipal {
            get {
                return this.InscricaoMunicipalField;
            }
            set {
                if ((object.ReferenceEquals(this.InscricaoMunicipalField, value) != true)) {
                    this.InscricaoMunicipalField = value;
                    this.RaisePropertyChanged("InscricaoMunicipal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Liberador {
            get {
                return this.LiberadorField;
            }
            set {
                if ((this.LiberadorField.Equals(value) != true)) {
                    this.LiberadorField = value;
                    this.RaisePropertyChanged("Liberador");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LimiteCredito {
            get {
                return this.LimiteCreditoField;
            }
            set {
                if ((this.LimiteCreditoField.Equals(value) != true)) {
                    this.LimiteCreditoField = value;
                    this.RaisePropertyChanged("LimiteCredito");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LimiteCreditoSaldo {
            get {
                return this.LimiteCreditoSaldoField;
            }
            set {
                if ((this.LimiteCreditoSaldoField.Equals(value) != true)) {
                    this.LimiteCreditoSaldoField = value;
                    this.RaisePropertyChanged("LimiteCreditoSaldo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LimiteCreditoUtilizado {
            get {
                return this.LimiteCreditoUtilizadoField;
            }
            set {
                if ((this.LimiteCreditoUtilizadoField.Equals(value) != true)) {
                    this.LimiteCreditoUtilizadoField = value;
                    this.RaisePropertyChanged("LimiteCreditoUtilizado");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Logradouro {
            get {
                return this.LogradouroField;
            }
            set {
                if ((object.ReferenceEquals(this.LogradouroField, value) != true)) {
                    this.LogradouroField = value;
                    this.RaisePropertyChanged("Logradouro");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool NaoContribuinteICMS {
            get {
                return this.NaoContribuinteICMSField;
            }
            set {
                if ((this.NaoContribuinteICMSField.Equals(value) != true)) {
                    this.NaoContribuinteICMSField = value;
                    this.RaisePropertyChanged("NaoContribuinteICMS");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeBairro {
            get {
                return this.NomeBairroField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeBairroField, value) != true)) {
                    this.NomeBairroField = value;
                    this.RaisePropertyChanged("NomeBairro");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeFantasia {
            get {
                return this.NomeFantasiaField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFantasiaField, value) != true)) {
                    this.NomeFantasiaField = value;
                    this.RaisePropertyChanged("NomeFantasia");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Numero {
            get {
                return this.NumeroField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroField, value) != true)) {
                    this.NumeroField = value;
                    this.RaisePropertyChanged("Numero");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Observacoes {
            get {
                return this.ObservacoesField;
            }
            set {
                if ((object.ReferenceEquals(this.ObservacoesField, value) != true)) {
                    this.ObservacoesField = value;
                    this.RaisePropertyChanged("Observacoes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RG_IE {
            get {
                return this.RG_IEField;
            }
            set {
                if ((object.ReferenceEquals(this.RG_IEField, value) != true)) {
                    this.RG_IEField = value;
                    this.RaisePropertyChanged("RG_IE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RazaoSocial {
            get {
                return this.RazaoSocialField;
            }
            set {
                if ((object.ReferenceEquals(this.RazaoSocialField, value) != true)) {
                    this.RazaoSocialField = value;
                    this.RaisePropertyChanged("RazaoSocial");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Senha {
            get {
                return this.SenhaField;
            }
            set {
                if ((object.ReferenceEquals(this.SenhaField, value) != true)) {
                    this.SenhaField = value;
                    this.RaisePropertyChanged("Senha");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SenhaVenda {
            get {
                return this.SenhaVendaField;
            }
            set {
                if ((object.ReferenceEquals(this.SenhaVendaField, value) != true)) {
                    this.SenhaVendaField = value;
                    this.RaisePropertyChanged("SenhaVenda");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefone {
            get {
                return this.TelefoneField;
            }
            set {
                if ((object.ReferenceEquals(this.TelefoneField, value) != true)) {
                    this.TelefoneField = value;
                    this.RaisePropertyChanged("Telefone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Gestor.ReplicacaoSvc.TipoPessoaEnum TipoPessoa {
            get {
                return this.TipoPessoaField;
            }
            set {
                if ((this.TipoPessoaField.Equals(value) != true)) {
                    this.TipoPessoaField = value;
                    this.RaisePropertyChanged("TipoPessoa");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TrabalhoCargo {
            get {
                return this.TrabalhoCargoField;
            }
            set {
                if ((object.ReferenceEquals(this.TrabalhoCargoField, value) != true)) {
                    this.TrabalhoCargoField = value;
                    this.RaisePropertyChanged("TrabalhoCargo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TrabalhoDataAdmissao {
            get {
                return this.TrabalhoDataAdmissaoField;
            }
            set {
                if ((this.TrabalhoDataAdmissaoField.Equals(value) != true)) {
                    this.TrabalhoDataAdmissaoField = value;
                    this.RaisePropertyChanged("TrabalhoDataAdmissao");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TrabalhoEmpresa {
            get {
                return this.TrabalhoEmpresaField;
            }
            set {
                if ((object.ReferenceEquals(this.TrabalhoEmpresaField, value) != true)) {
                    this.TrabalhoEmpresaField = value;
                    this.RaisePropertyChanged("TrabalhoEmpresa");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TrabalhoRenda {
            get {
                return this.TrabalhoRendaField;
            }
            set {
                if ((this.TrabalhoRendaField.Equals(value) != true)) {
                    this.TrabalhoRendaField = value;
                    this.RaisePropertyChanged("TrabalhoRenda");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UF {
            get {
                return this.UFField;
            }
            set {
                if ((object.ReferenceEquals(this.UFField, value) != true)) {
                    this.UFField = value;
                    this.RaisePropertyChanged("UF");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Usuario {
            get {
                return this.UsuarioField;
            }
            set {
                if ((object.ReferenceEquals(this.UsuarioField, value) != true)) {
                    this.UsuarioField = value;
                    this.RaisePropertyChanged("Usuario");
                }
            }
        }
    }
}
