namespace Gestor.ReplicacaoSvc {
    using System.Runtime.Serialization;


    /// <summary>
    ///ReplicacaoGrupoProduto.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/CybeviaReplicacaoSvc.Models", Name="ReplicacaoGrupoProduto")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ReplicacaoGrupoProduto : ModeloSincronizacao {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoGeralField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool InativoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SelecionadoField;
        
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
        ///Inativo.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Inativo {
            get {
                try { 
                return this.InativoField;
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogGetterError(newExceptionVariable, this);
				throw ;
				}
            }
            set {
                try { 
                if ((this.InativoField.Equals(value) != true)) {
                    this.InativoField = value;
                    this.RaisePropertyChanged("Inativo");
                }
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogSetterError(newExceptionVariable, this,value);
				throw ;
				}
            }
        }
        
        /// <summary>
        ///Selecionado.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Selecionado {
            get {
                try { 
                return this.SelecionadoField;
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogGetterError(newExceptionVariable, this);
				throw ;
				}
            }
            set {
                try { 
                if ((this.SelecionadoField.Equals(value) != true)) {
                    this.SelecionadoField = value;
                    this.RaisePropertyChanged("Selecionado");
                }
                }catch(System.Exception newExceptionVariable) {
				Singletons.ExceptionLogger.LogSetterError(newExceptionVariable, this,value);
				throw ;
				}
            }
        }
    }
}
