namespace Gestor.ReplicacaoSvc {
    using System.Runtime.Serialization;


    /// <summary>
    ///ReplicacaoUnidade.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/CybeviaReplicacaoSvc.Models", Name="ReplicacaoUnidade")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ReplicacaoUnidade : ModeloSincronizacao {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoGeralField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiglaField;
        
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
        ///Sigla.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sigla {
            get {
                try { 
                return this.SiglaField;
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogGetterError(newExceptionVariable, this);
				throw ;
				}
            }
            set {
                try { 
                if ((object.ReferenceEquals(this.SiglaField, value) != true)) {
                    this.SiglaField = value;
                    this.RaisePropertyChanged("Sigla");
                }
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogSetterError(newExceptionVariable, this,value);
				throw ;
				}
            }
        }
    }
}
