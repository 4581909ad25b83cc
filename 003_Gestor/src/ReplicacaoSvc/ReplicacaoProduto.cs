namespace Gestor.ReplicacaoSvc {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReplicacaoProduto", Namespace="http://schemas.datacontract.org/2004/07/CybeviaReplicacaoSvc.M" +
        "odels")]
    public class ReplicacaoProduto : Gestor.ReplicacaoSvc.ModeloSincronizacao {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AliquotaICMSField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AliquotaInternaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AplicacaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AtacadoPrecoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AtacadoQuantidadeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BalancaCapturaAutomaticaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CESTField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CFOPField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CST_COFINSField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CST_PISField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoANPField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoBarraField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoGeralField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoNCMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoReferenciaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ComissaoPrazoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ComissaoVistaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoCompletaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal EstoqueField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal EstoqueInicialField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal EstoqueMinimoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal EstoqueReservadoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExIPIField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ExigirSelecaoTecnicoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Gestor.ReplicacaoSvc.ReplicacaoFabricante FabricanteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Fabricante_CodigoGeralField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Gestor.ReplicacaoSvc.ReplicacaoFamilia FamiliaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Familia_CodigoGeralField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Gestor.ReplicacaoSvc.ReplicacaoCorrentista FornecedorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Fornecedor_CodigoGeralField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GarantiaDiasField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Gestor.ReplicacaoSvc.ReplicacaoGrupoProduto GrupoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Grupo_CodigoGeralField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool InativoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemListaServicoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocalizacaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MarcaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MargemLucroField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ModalidadeBCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ModalidadeBCSTField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NCMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NaoControlarEstoqueField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NaoVendavelField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrigemField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OutrasDespesasField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PercentualComissaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PercentualCustoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PercentualCustoOperacionalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PercentualCustoVendaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PercentualFreteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PercentualICMSSTField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PercentualIPIField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PercentualImpostosField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PercentualMVAField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PercentualOutrasDespesasVendaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PesoBrutoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PesoLiquidoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PrecoPautaProdutoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SelecionadoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiglaUnidadeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TeclaBalancaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TecladoBalancaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoEstoqueField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoMercadoriaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Gestor.ReplicacaoSvc.ReplicacaoTributo TributoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Tributo_CodigoGeralField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Gestor.ReplicacaoSvc.ReplicacaoUnidade UnidadeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Unidade_CodigoGeralField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorComissaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorCompraField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorCustoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorCustoCompraField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorCustoOperacionalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorCustoVendaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorFreteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorICMSSTField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorIPIField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorImpostosField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorLucroField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorOutrasDespesasVendaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorSeguroField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValorVendaField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AliquotaICMS {
            get {
                try { return this.AliquotaICMSField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.AliquotaICMSField.Equals(value) != true)) {
                        this.AliquotaICMSField = value;
                        this.RaisePropertyChanged("AliquotaICMS");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AliquotaInterna {
            get {
                try { return this.AliquotaInternaField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.AliquotaInternaField.Equals(value) != true)) {
                        this.AliquotaInternaField = value;
                        this.RaisePropertyChanged("AliquotaInterna");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Aplicacao {
            get {
                try { return this.AplicacaoField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.AplicacaoField, value) != true)) {
                        this.AplicacaoField = value;
                        this.RaisePropertyChanged("Aplicacao");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AtacadoPreco {
            get {
                try { return this.AtacadoPrecoField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.AtacadoPrecoField.Equals(value) != true)) {
                        this.AtacadoPrecoField = value;
                        this.RaisePropertyChanged("AtacadoPreco");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AtacadoQuantidade {
            get {
                try { return this.AtacadoQuantidadeField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.AtacadoQuantidadeField.Equals(value) != true)) {
                        this.AtacadoQuantidadeField = value;
                        this.RaisePropertyChanged("AtacadoQuantidade");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BalancaCapturaAutomatica {
            get {
                try { return this.BalancaCapturaAutomaticaField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.BalancaCapturaAutomaticaField.Equals(value) != true)) {
                        this.BalancaCapturaAutomaticaField = value;
                        this.RaisePropertyChanged("BalancaCapturaAutomatica");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CEST {
            get {
                try { return this.CESTField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.CESTField, value) != true)) {
                        this.CESTField = value;
                        this.RaisePropertyChanged("CEST");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CFOP {
            get {
                try { return this.CFOPField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.CFOPField, value) != true)) {
                        this.CFOPField = value;
                        this.RaisePropertyChanged("CFOP");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CST_COFINS {
            get {
                try { return this.CST_COFINSField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.CST_COFINSField, value) != true)) {
                        this.CST_COFINSField = value;
                        this.RaisePropertyChanged("CST_COFINS");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CST_PIS {
            get {
                try { return this.CST_PISField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.CST_PISField, value) != true)) {
                        this.CST_PISField = value;
                        this.RaisePropertyChanged("CST_PIS");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoANP {
            get {
                try { return this.CodigoANPField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.CodigoANPField, value) != true)) {
                        this.CodigoANPField = value;
                        this.RaisePropertyChanged("CodigoANP");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoBarra {
            get {
                try { return this.CodigoBarraField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.CodigoBarraField, value) != true)) {
                        this.CodigoBarraField = value;
                        this.RaisePropertyChanged("CodigoBarra");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoGeral {
            get {
                try { return this.CodigoGeralField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.CodigoGeralField, value) != true)) {
                        this.CodigoGeralField = value;
                        this.RaisePropertyChanged("CodigoGeral");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoNCM {
            get {
                try { return this.CodigoNCMField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.CodigoNCMField, value) != true)) {
                        this.CodigoNCMField = value;
                        this.RaisePropertyChanged("CodigoNCM");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoReferencia {
            get {
                try { return this.CodigoReferenciaField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.CodigoReferenciaField, value) != true)) {
                        this.CodigoReferenciaField = value;
                        this.RaisePropertyChanged("CodigoReferencia");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ComissaoPrazo {
            get {
                try { return this.ComissaoPrazoField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.ComissaoPrazoField.Equals(value) != true)) {
                        this.ComissaoPrazoField = value;
                        this.RaisePropertyChanged("ComissaoPrazo");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ComissaoVista {
            get {
                try { return this.ComissaoVistaField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.ComissaoVistaField.Equals(value) != true)) {
                        this.ComissaoVistaField = value;
                        this.RaisePropertyChanged("ComissaoVista");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Descricao {
            get {
                try { return this.DescricaoField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.DescricaoField, value) != true)) {
                        this.DescricaoField = value;
                        this.RaisePropertyChanged("Descricao");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DescricaoCompleta {
            get {
                try { return this.DescricaoCompletaField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.DescricaoCompletaField, value) != true)) {
                        this.DescricaoCompletaField = value;
                        this.RaisePropertyChanged("DescricaoCompleta");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Estoque {
            get {
                try { return this.EstoqueField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.EstoqueField.Equals(value) != true)) {
                        this.EstoqueField = value;
                        this.RaisePropertyChanged("Estoque");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EstoqueInicial {
            get {
                try { return this.EstoqueInicialField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.EstoqueInicialField.Equals(value) != true)) {
                        this.EstoqueInicialField = value;
                        this.RaisePropertyChanged("EstoqueInicial");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EstoqueMinimo {
            get {
                try { return this.EstoqueMinimoField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.EstoqueMinimoField.Equals(value) != true)) {
                        this.EstoqueMinimoField = value;
                        this.RaisePropertyChanged("EstoqueMinimo");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EstoqueReservado {
            get {
                try { return this.EstoqueReservadoField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.EstoqueReservadoField.Equals(value) != true)) {
                        this.EstoqueReservadoField = value;
                        this.RaisePropertyChanged("EstoqueReservado");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExIPI {
            get {
                try { return this.ExIPIField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.ExIPIField, value) != true)) {
                        this.ExIPIField = value;
                        this.RaisePropertyChanged("ExIPI");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExigirSelecaoTecnico {
            get {
                try { return this.ExigirSelecaoTecnicoField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.ExigirSelecaoTecnicoField.Equals(value) != true)) {
                        this.ExigirSelecaoTecnicoField = value;
                        this.RaisePropertyChanged("ExigirSelecaoTecnico");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Gestor.ReplicacaoSvc.ReplicacaoFabricante Fabricante {
            get {
                try { return this.FabricanteField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.FabricanteField, value) != true)) {
                        this.FabricanteField = value;
                        this.RaisePropertyChanged("Fabricante");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fabricante_CodigoGeral {
            get {
                try { return this.Fabricante_CodigoGeralField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.Fabricante_CodigoGeralField, value) != true)) {
                        this.Fabricante_CodigoGeralField = value;
                        this.RaisePropertyChanged("Fabricante_CodigoGeral");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Gestor.ReplicacaoSvc.ReplicacaoFamilia Familia {
            get {
                try { return this.FamiliaField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.FamiliaField, value) != true)) {
                        this.FamiliaField = value;
                        this.RaisePropertyChanged("Familia");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Familia_CodigoGeral {
            get {
                try { return this.Familia_CodigoGeralField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.Familia_CodigoGeralField, value) != true)) {
                        this.Familia_CodigoGeralField = value;
                        this.RaisePropertyChanged("Familia_CodigoGeral");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Gestor.ReplicacaoSvc.ReplicacaoCorrentista Fornecedor {
            get {
                try { return this.FornecedorField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.FornecedorField, value) != true)) {
                        this.FornecedorField = value;
                        this.RaisePropertyChanged("Fornecedor");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fornecedor_CodigoGeral {
            get {
                try { return this.Fornecedor_CodigoGeralField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.Fornecedor_CodigoGeralField, value) != true)) {
                        this.Fornecedor_CodigoGeralField = value;
                        this.RaisePropertyChanged("Fornecedor_CodigoGeral");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GarantiaDias {
            get {
                try { return this.GarantiaDiasField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.GarantiaDiasField.Equals(value) != true)) {
                        this.GarantiaDiasField = value;
                        this.RaisePropertyChanged("GarantiaDias");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Gestor.ReplicacaoSvc.ReplicacaoGrupoProduto Grupo {
            get {
                try { return this.GrupoField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.GrupoField, value) != true)) {
                        this.GrupoField = value;
                        this.RaisePropertyChanged("Grupo");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Grupo_CodigoGeral {
            get {
                try { return this.Grupo_CodigoGeralField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.Grupo_CodigoGeralField, value) != true)) {
                        this.Grupo_CodigoGeralField = value;
                        this.RaisePropertyChanged("Grupo_CodigoGeral");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Inativo {
            get {
                try { return this.InativoField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.InativoField.Equals(value) != true)) {
                        this.InativoField = value;
                        this.RaisePropertyChanged("Inativo");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemListaServico {
            get {
                try { return this.ItemListaServicoField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.ItemListaServicoField, value) != true)) {
                        this.ItemListaServicoField = value;
                        this.RaisePropertyChanged("ItemListaServico");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Localizacao {
            get {
                try { return this.LocalizacaoField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.LocalizacaoField, value) != true)) {
                        this.LocalizacaoField = value;
                        this.RaisePropertyChanged("Localizacao");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Marca {
            get {
                try { return this.MarcaField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.MarcaField, value) != true)) {
                        this.MarcaField = value;
                        this.RaisePropertyChanged("Marca");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MargemLucro {
            get {
                try { return this.MargemLucroField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.MargemLucroField.Equals(value) != true)) {
                        this.MargemLucroField = value;
                        this.RaisePropertyChanged("MargemLucro");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ModalidadeBC {
            get {
                try { return this.ModalidadeBCField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.ModalidadeBCField, value) != true)) {
                        this.ModalidadeBCField = value;
                        this.RaisePropertyChanged("ModalidadeBC");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ModalidadeBCST {
            get {
                try { return this.ModalidadeBCSTField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.ModalidadeBCSTField, value) != true)) {
                        this.ModalidadeBCSTField = value;
                        this.RaisePropertyChanged("ModalidadeBCST");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NCM {
            get {
                try { return this.NCMField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.NCMField, value) != true)) {
                        this.NCMField = value;
                        this.RaisePropertyChanged("NCM");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool NaoControlarEstoque {
            get {
                try { return this.NaoControlarEstoqueField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.NaoControlarEstoqueField.Equals(value) != true)) {
                        this.NaoControlarEstoqueField = value;
                        this.RaisePropertyChanged("NaoControlarEstoque");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool NaoVendavel {
            get {
                try { return this.NaoVendavelField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.NaoVendavelField.Equals(value) != true)) {
                        this.NaoVendavelField = value;
                        this.RaisePropertyChanged("NaoVendavel");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Origem {
            get {
                try { return this.OrigemField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.OrigemField, value) != true)) {
                        this.OrigemField = value;
                        this.RaisePropertyChanged("Origem");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OutrasDespesas {
            get {
                try { return this.OutrasDespesasField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.OutrasDespesasField.Equals(value) != true)) {
                        this.OutrasDespesasField = value;
                        this.RaisePropertyChanged("OutrasDespesas");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PercentualComissao {
            get {
                try { return this.PercentualComissaoField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.PercentualComissaoField.Equals(value) != true)) {
                        this.PercentualComissaoField = value;
                        this.RaisePropertyChanged("PercentualComissao");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PercentualCusto {
            get {
                try { return this.PercentualCustoField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.PercentualCustoField.Equals(value) != true)) {
                        this.PercentualCustoField = value;
                        this.RaisePropertyChanged("PercentualCusto");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PercentualCustoOperacional {
            get {
                try { return this.PercentualCustoOperacionalField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.PercentualCustoOperacionalField.Equals(value) != true)) {
                        this.PercentualCustoOperacionalField = value;
                        this.RaisePropertyChanged("PercentualCustoOperacional");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PercentualCustoVenda {
            get {
                try { return this.PercentualCustoVendaField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.PercentualCustoVendaField.Equals(value) != true)) {
                        this.PercentualCustoVendaField = value;
                        this.RaisePropertyChanged("PercentualCustoVenda");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PercentualFrete {
            get {
                try { return this.PercentualFreteField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.PercentualFreteField.Equals(value) != true)) {
                        this.PercentualFreteField = value;
                        this.RaisePropertyChanged("PercentualFrete");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PercentualICMSST {
            get {
                try { return this.PercentualICMSSTField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.PercentualICMSSTField.Equals(value) != true)) {
                        this.PercentualICMSSTField = value;
                        this.RaisePropertyChanged("PercentualICMSST");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PercentualIPI {
            get {
                try { return this.PercentualIPIField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.PercentualIPIField.Equals(value) != true)) {
                        this.PercentualIPIField = value;
                        this.RaisePropertyChanged("PercentualIPI");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PercentualImpostos {
            get {
                try { return this.PercentualImpostosField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.PercentualImpostosField.Equals(value) != true)) {
                        this.PercentualImpostosField = value;
                        this.RaisePropertyChanged("PercentualImpostos");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PercentualMVA {
            get {
                try { return this.PercentualMVAField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.PercentualMVAField.Equals(value) != true)) {
                        this.PercentualMVAField = value;
                        this.RaisePropertyChanged("PercentualMVA");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PercentualOutrasDespesasVenda {
            get {
                try { return this.PercentualOutrasDespesasVendaField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.PercentualOutrasDespesasVendaField.Equals(value) != true)) {
                        this.PercentualOutrasDespesasVendaField = value;
                        this.RaisePropertyChanged("PercentualOutrasDespesasVenda");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PesoBruto {
            get {
                try { return this.PesoBrutoField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.PesoBrutoField.Equals(value) != true)) {
                        this.PesoBrutoField = value;
                        this.RaisePropertyChanged("PesoBruto");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PesoLiquido {
            get {
                try { return this.PesoLiquidoField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.PesoLiquidoField.Equals(value) != true)) {
                        this.PesoLiquidoField = value;
                        this.RaisePropertyChanged("PesoLiquido");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PrecoPautaProduto {
            get {
                try { return this.PrecoPautaProdutoField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.PrecoPautaProdutoField.Equals(value) != true)) {
                        this.PrecoPautaProdutoField = value;
                        this.RaisePropertyChanged("PrecoPautaProduto");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Selecionado {
            get {
                try { return this.SelecionadoField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.SelecionadoField.Equals(value) != true)) {
                        this.SelecionadoField = value;
                        this.RaisePropertyChanged("Selecionado");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SiglaUnidade {
            get {
                try { return this.SiglaUnidadeField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.SiglaUnidadeField, value) != true)) {
                        this.SiglaUnidadeField = value;
                        this.RaisePropertyChanged("SiglaUnidade");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TeclaBalanca {
            get {
                try { return this.TeclaBalancaField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.TeclaBalancaField.Equals(value) != true)) {
                        this.TeclaBalancaField = value;
                        this.RaisePropertyChanged("TeclaBalanca");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TecladoBalanca {
            get {
                try { return this.TecladoBalancaField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.TecladoBalancaField.Equals(value) != true)) {
                        this.TecladoBalancaField = value;
                        this.RaisePropertyChanged("TecladoBalanca");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoEstoque {
            get {
                try { return this.TipoEstoqueField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.TipoEstoqueField, value) != true)) {
                        this.TipoEstoqueField = value;
                        this.RaisePropertyChanged("TipoEstoque");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoMercadoria {
            get {
                try { return this.TipoMercadoriaField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.TipoMercadoriaField, value) != true)) {
                        this.TipoMercadoriaField = value;
                        this.RaisePropertyChanged("TipoMercadoria");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Gestor.ReplicacaoSvc.ReplicacaoTributo Tributo {
            get {
                try { return this.TributoField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.TributoField, value) != true)) {
                        this.TributoField = value;
                        this.RaisePropertyChanged("Tributo");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tributo_CodigoGeral {
            get {
                try { return this.Tributo_CodigoGeralField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.Tributo_CodigoGeralField, value) != true)) {
                        this.Tributo_CodigoGeralField = value;
                        this.RaisePropertyChanged("Tributo_CodigoGeral");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Gestor.ReplicacaoSvc.ReplicacaoUnidade Unidade {
            get {
                try { return this.UnidadeField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.UnidadeField, value) != true)) {
                        this.UnidadeField = value;
                        this.RaisePropertyChanged("Unidade");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Unidade_CodigoGeral {
            get {
                try { return this.Unidade_CodigoGeralField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((object.ReferenceEquals(this.Unidade_CodigoGeralField, value) != true)) {
                        this.Unidade_CodigoGeralField = value;
                        this.RaisePropertyChanged("Unidade_CodigoGeral");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorComissao {
            get {
                try { return this.ValorComissaoField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.ValorComissaoField.Equals(value) != true)) {
                        this.ValorComissaoField = value;
                        this.RaisePropertyChanged("ValorComissao");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorCompra {
            get {
                try { return this.ValorCompraField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.ValorCompraField.Equals(value) != true)) {
                        this.ValorCompraField = value;
                        this.RaisePropertyChanged("ValorCompra");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorCusto {
            get {
                try { return this.ValorCustoField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.ValorCustoField.Equals(value) != true)) {
                        this.ValorCustoField = value;
                        this.RaisePropertyChanged("ValorCusto");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorCustoCompra {
            get {
                try { return this.ValorCustoCompraField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.ValorCustoCompraField.Equals(value) != true)) {
                        this.ValorCustoCompraField = value;
                        this.RaisePropertyChanged("ValorCustoCompra");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorCustoOperacional {
            get {
                try { return this.ValorCustoOperacionalField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.ValorCustoOperacionalField.Equals(value) != true)) {
                        this.ValorCustoOperacionalField = value;
                        this.RaisePropertyChanged("ValorCustoOperacional");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorCustoVenda {
            get {
                try { return this.ValorCustoVendaField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.ValorCustoVendaField.Equals(value) != true)) {
                        this.ValorCustoVendaField = value;
                        this.RaisePropertyChanged("ValorCustoVenda");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorFrete {
            get {
                try { return this.ValorFreteField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.ValorFreteField.Equals(value) != true)) {
                        this.ValorFreteField = value;
                        this.RaisePropertyChanged("ValorFrete");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorICMSST {
            get {
                try { return this.ValorICMSSTField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.ValorICMSSTField.Equals(value) != true)) {
                        this.ValorICMSSTField = value;
                        this.RaisePropertyChanged("ValorICMSST");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorIPI {
            get {
                try { return this.ValorIPIField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.ValorIPIField.Equals(value) != true)) {
                        this.ValorIPIField = value;
                        this.RaisePropertyChanged("ValorIPI");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorImpostos {
            get {
                try { return this.ValorImpostosField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.ValorImpostosField.Equals(value) != true)) {
                        this.ValorImpostosField = value;
                        this.RaisePropertyChanged("ValorImpostos");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorLucro {
            get {
                try { return this.ValorLucroField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.ValorLucroField.Equals(value) != true)) {
                        this.ValorLucroField = value;
                        this.RaisePropertyChanged("ValorLucro");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorOutrasDespesasVenda {
            get {
                try { return this.ValorOutrasDespesasVendaField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.ValorOutrasDespesasVendaField.Equals(value) != true)) {
                        this.ValorOutrasDespesasVendaField = value;
                        this.RaisePropertyChanged("ValorOutrasDespesasVenda");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorSeguro {
            get {
                try { return this.ValorSeguroField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.ValorSeguroField.Equals(value) != true)) {
                        this.ValorSeguroField = value;
                        this.RaisePropertyChanged("ValorSeguro");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorVenda {
            get {
                try { return this.ValorVendaField; }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogGetterError(__ex, this); throw; }
            }
            set {
                try {
                    if ((this.ValorVendaField.Equals(value) != true)) {
                        this.ValorVendaField = value;
                        this.RaisePropertyChanged("ValorVenda");
                    }
                }
                catch (System.Exception __ex) { global::Singletons.ExceptionLogger.LogSetterError(__ex, this, value); throw; }
            }
        }
    }
}
