#pragma warning disable 1591

namespace Gestor.LiberacaoSvc {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RetornoOperacao", Namespace="http://schemas.datacontract.org/2004/07/LiberacaoApp")]
    [System.SerializableAttribute()]
    public class RetornoOperacao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
                                                
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoRegistroField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MensagemField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SucessoField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoRegistro {
            get {
                return this.CodigoRegistroField;
            }
            set {
                if ((this.CodigoRegistroField.Equals(value) != true)) {
                    this.CodigoRegistroField = value;
                    this.RaisePropertyChanged("CodigoRegistro");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Mensagem {
            get {
                return this.MensagemField;
            }
            set {
                if ((object.ReferenceEquals(this.MensagemField, value) != true)) {
                    this.MensagemField = value;
                    this.RaisePropertyChanged("Mensagem");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Sucesso {
            get {
                return this.SucessoField;
            }
            set {
                if ((this.SucessoField.Equals(value) != true)) {
                    this.SucessoField = value;
                    this.RaisePropertyChanged("Sucesso");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged1;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2 = this.PropertyChanged1; 
                do {
                    propertyChanged1 = propertyChanged2;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged1, value)));
                    propertyChanged2 = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged1, propertyChanged3, propertyChanged1);
                }
                while ((propertyChanged2 != propertyChanged1));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged1;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2 = this.PropertyChanged1; 
                do {
                    propertyChanged1 = propertyChanged2;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged1, value)));
                    propertyChanged2 = System.Threading.Interlocked.CompareExchange(
                        ref this.PropertyChanged1, propertyChanged3, propertyChanged1);
                }
                while ((propertyChanged2 != propertyChanged1));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged1;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SituacaoEmpresa", Namespace="http://schemas.datacontract.org/2004/07/LiberacaoApp")]
    [System.SerializableAttribute()]
    public class SituacaoEmpresa : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
                                                
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DiasRestantesField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LiberadoField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MensagemField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ProximaLiberacaoField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DiasRestantes {
            get {
                return this.DiasRestantesField;
            }
            set {
                if ((this.DiasRestantesField.Equals(value) != true)) {
                    this.DiasRestantesField = value;
                    this.RaisePropertyChanged("DiasRestantes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Liberado {
            get {
                return this.LiberadoField;
            }
            set {
                if ((this.LiberadoField.Equals(value) != true)) {
                    this.LiberadoField = value;
                    this.RaisePropertyChanged("Liberado");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Mensagem {
            get {
                return this.MensagemField;
            }
            set {
                if ((object.ReferenceEquals(this.MensagemField, value) != true)) {
                    this.MensagemField = value;
                    this.RaisePropertyChanged("Mensagem");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ProximaLiberacao {
            get {
                return this.ProximaLiberacaoField;
            }
            set {
                if ((this.ProximaLiberacaoField.Equals(value) != true)) {
                    this.ProximaLiberacaoField = value;
                    this.RaisePropertyChanged("ProximaLiberacao");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged1;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2 = this.PropertyChanged1; 
                do {
                    propertyChanged1 = propertyChanged2;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged1, value)));
                    propertyChanged2 = System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged1, propertyChanged3, propertyChanged1);
                }
                while ((propertyChanged2 != propertyChanged1));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged1;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2 = this.PropertyChanged1; 
                do {
                    propertyChanged1 = propertyChanged2;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged1, value)));
                    propertyChanged2 = System.Threading.Interlocked.CompareExchange(
                        ref this.PropertyChanged1, propertyChanged3, propertyChanged1);
                }
                while ((propertyChanged2 != propertyChanged1));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged1;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591

namespace Gestor.LiberacaoSvc
{
    /// <summary>
    /// Retorno da liberação de terminal (LiberarTerminal*), só com os membros que o programa lê.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "RetornoLiberacao", Namespace = "http://schemas.datacontract.org/2004/07/LiberacaoApp")]
    public class RetornoLiberacao
    {
        [System.Runtime.Serialization.DataMemberAttribute()] public bool Liberado { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Mensagem { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()] public string Serial { get; set; }
    }
}
