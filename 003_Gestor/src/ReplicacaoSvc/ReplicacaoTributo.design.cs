namespace Gestor.ReplicacaoSvc {
    using System.Runtime.Serialization;


    /// <summary>
    ///ReplicacaoTributo.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/CybeviaReplicacaoSvc.Models", Name="ReplicacaoTributo")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ReplicacaoTributo : ModeloSincronizacao {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AliquotaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AliquotaCOFINSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AliquotaECFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AliquotaINSSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AliquotaIRRFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AliquotaISSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AliquotaPISField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CFOPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CSOSNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CSTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CST_COFINSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CST_IPIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CST_PISField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoGeralField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ReducaoBCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SubstituicaoTributariaField;
        
        /// <summary>
        ///Aliquota.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Aliquota {
            get {
                try { 
                return this.AliquotaField;
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogGetterError(newExceptionVariable, this);
				throw ;
				}
            }
            set {
                try { 
                if ((this.AliquotaField.Equals(value) != true)) {
                    this.AliquotaField = value;
                    this.RaisePropertyChanged("Aliquota");
                }
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogSetterError(newExceptionVariable, this,value);
				throw ;
				}
            }
        }
        
        /// <summary>
        ///AliquotaCOFINS.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AliquotaCOFINS {
            get {
                try { 
                return this.AliquotaCOFINSField;
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogGetterError(newExceptionVariable, this);
				throw ;
				}
            }
            set {
                try { 
                if ((this.AliquotaCOFINSField.Equals(value) != true)) {
                    this.AliquotaCOFINSField = value;
                    this.RaisePropertyChanged("AliquotaCOFINS");
                }
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogSetterError(newExceptionVariable, this,value);
				throw ;
				}
            }
        }
        
        /// <summary>
        ///AliquotaECF.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AliquotaECF {
            get {
                try { 
                return this.AliquotaECFField;
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogGetterError(newExceptionVariable, this);
				throw ;
				}
            }
            set {
                try { 
                if ((object.ReferenceEquals(this.AliquotaECFField, value) != true)) {
                    this.AliquotaECFField = value;
                    this.RaisePropertyChanged("AliquotaECF");
                }
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogSetterError(newExceptionVariable, this,value);
				throw ;
				}
            }
        }
        
        /// <summary>
        ///AliquotaINSS.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AliquotaINSS {
            get {
                try { 
                return this.AliquotaINSSField;
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogGetterError(newExceptionVariable, this);
				throw ;
				}
            }
            set {
                try { 
                if ((this.AliquotaINSSField.Equals(value) != true)) {
                    this.AliquotaINSSField = value;
                    this.RaisePropertyChanged("AliquotaINSS");
                }
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogSetterError(newExceptionVariable, this,value);
				throw ;
				}
            }
        }
        
        /// <summary>
        ///AliquotaIRRF.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AliquotaIRRF {
            get {
                try { 
                return this.AliquotaIRRFField;
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogGetterError(newExceptionVariable, this);
				throw ;
				}
            }
            set {
                try { 
                if ((this.AliquotaIRRFField.Equals(value) != true)) {
                    this.AliquotaIRRFField = value;
                    this.RaisePropertyChanged("AliquotaIRRF");
                }
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogSetterError(newExceptionVariable, this,value);
				throw ;
				}
            }
        }
        
        /// <summary>
        ///AliquotaISS.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AliquotaISS {
            get {
                try { 
                return this.AliquotaISSField;
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogGetterError(newExceptionVariable, this);
				throw ;
				}
            }
            set {
                try { 
                if ((this.AliquotaISSField.Equals(value) != true)) {
                    this.AliquotaISSField = value;
                    this.RaisePropertyChanged("AliquotaISS");
                }
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogSetterError(newExceptionVariable, this,value);
				throw ;
				}
            }
        }
        
        /// <summary>
        ///AliquotaPIS.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AliquotaPIS {
            get {
                try { 
                return this.AliquotaPISField;
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogGetterError(newExceptionVariable, this);
				throw ;
				}
            }
            set {
                try { 
                if ((this.AliquotaPISField.Equals(value) != true)) {
                    this.AliquotaPISField = value;
                    this.RaisePropertyChanged("AliquotaPIS");
                }
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogSetterError(newExceptionVariable, this,value);
				throw ;
				}
            }
        }
        
        /// <summary>
        ///CFOP.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CFOP {
            get {
                try { 
                return this.CFOPField;
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogGetterError(newExceptionVariable, this);
				throw ;
				}
            }
            set {
                try { 
                if ((object.ReferenceEquals(this.CFOPField, value) != true)) {
                    this.CFOPField = value;
                    this.RaisePropertyChanged("CFOP");
                }
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogSetterError(newExceptionVariable, this,value);
				throw ;
				}
            }
        }
        
        /// <summary>
        ///CSOSN.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CSOSN {
            get {
                try { 
                return this.CSOSNField;
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogGetterError(newExceptionVariable, this);
				throw ;
				}
            }
            set {
                try { 
                if ((object.ReferenceEquals(this.CSOSNField, value) != true)) {
                    this.CSOSNField = value;
                    this.RaisePropertyChanged("CSOSN");
                }
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogSetterError(newExceptionVariable, this,value);
				throw ;
				}
            }
        }
        
        /// <summary>
        ///CST.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CST {
            get {
                try { 
                return this.CSTField;
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogGetterError(newExceptionVariable, this);
				throw ;
				}
            }
            set {
                try { 
                if ((object.ReferenceEquals(this.CSTField, value) != true)) {
                    this.CSTField = value;
                    this.RaisePropertyChanged("CST");
                }
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogSetterError(newExceptionVariable, this,value);
				throw ;
				}
            }
        }
        
        /// <summary>
        ///CST_COFINS.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CST_COFINS {
            get {
                try { 
                return this.CST_COFINSField;
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogGetterError(newExceptionVariable, this);
				throw ;
				}
            }
            set {
                try { 
                if ((object.ReferenceEquals(this.CST_COFINSField, value) != true)) {
                    this.CST_COFINSField = value;
                    this.RaisePropertyChanged("CST_COFINS");
                }
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogSetterError(newExceptionVariable, this,value);
				throw ;
				}
            }
        }
        
        /// <summary>
        ///CST_IPI.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CST_IPI {
            get {
                try { 
                return this.CST_IPIField;
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogGetterError(newExceptionVariable, this);
				throw ;
				}
            }
            set {
                try { 
                if ((object.ReferenceEquals(this.CST_IPIField, value) != true)) {
                    this.CST_IPIField = value;
                    this.RaisePropertyChanged("CST_IPI");
                }
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogSetterError(newExceptionVariable, this,value);
				throw ;
				}
            }
        }
        
        /// <summary>
        ///CST_PIS.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CST_PIS {
            get {
                try { 
                return this.CST_PISField;
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogGetterError(newExceptionVariable, this);
				throw ;
				}
            }
            set {
                try { 
                if ((object.ReferenceEquals(this.CST_PISField, value) != true)) {
                    this.CST_PISField = value;
                    this.RaisePropertyChanged("CST_PIS");
                }
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogSetterError(newExceptionVariable, this,value);
				throw ;
				}
            }
        }
        
        /// <summary>
        ///CodigoGeral.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoGeral {
            get {
                try { 
                return this.CodigoGeralField;
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogGetterError(newExceptionVariable, this);
				throw ;
				}
            }
            set {
                try { 
                if ((object.ReferenceEquals(this.CodigoGeralField, value) != true)) {
                    this.CodigoGeralField = value;
                    this.RaisePropertyChanged("CodigoGeral");
                }
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogSetterError(newExceptionVariable, this,value);
				throw ;
				}
            }
        }
        
        /// <summary>
        ///Descricao.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descricao {
            get {
                try { 
                return this.DescricaoField;
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogGetterError(newExceptionVariable, this);
				throw ;
				}
            }
            set {
                try { 
                if ((object.ReferenceEquals(this.DescricaoField, value) != true)) {
                    this.DescricaoField = value;
                    this.RaisePropertyChanged("Descricao");
                }
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogSetterError(newExceptionVariable, this,value);
				throw ;
				}
            }
        }
        
        /// <summary>
        ///ReducaoBC.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ReducaoBC {
            get {
                try { 
                return this.ReducaoBCField;
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogGetterError(newExceptionVariable, this);
				throw ;
				}
            }
            set {
                try { 
                if ((this.ReducaoBCField.Equals(value) != true)) {
                    this.ReducaoBCField = value;
                    this.RaisePropertyChanged("ReducaoBC");
                }
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogSetterError(newExceptionVariable, this,value);
				throw ;
				}
            }
        }
        
        /// <summary>
        ///SubstituicaoTributaria.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SubstituicaoTributaria {
            get {
                try { 
                return this.SubstituicaoTributariaField;
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogGetterError(newExceptionVariable, this);
				throw ;
				}
            }
            set {
                try { 
                if ((this.SubstituicaoTributariaField.Equals(value) != true)) {
                    this.SubstituicaoTributariaField = value;
                    this.RaisePropertyChanged("SubstituicaoTributaria");
                }
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogSetterError(newExceptionVariable, this,value);
				throw ;
				}
            }
        }
    }
}
