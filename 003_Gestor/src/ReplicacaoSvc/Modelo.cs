namespace Gestor.ReplicacaoSvc
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Modelo", Namespace="http://schemas.datacontract.org/2004/07/Gestor.Modelos")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReplicacaoGrupoProduto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReplicacaoCorrentista))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReplicacaoTributo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReplicacaoUnidade))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReplicacaoProduto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReplicacaoFabricante))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReplicacaoFamilia))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ModeloSincronizacao))]
    public class Modelo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime AtualizadoEmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AtualizadoPorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CloneOrigemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CriadoEmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CriadoPorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeModeloField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime AtualizadoEm {
            get {
                return this.AtualizadoEmField;
            }
            set {
                if ((this.AtualizadoEmField.Equals(value) != true)) {
                    this.AtualizadoEmField = value;
                    this.RaisePropertyChanged("AtualizadoEm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AtualizadoPor {
            get {
                return this.AtualizadoPorField;
            }
            set {
                if ((object.ReferenceEquals(this.AtualizadoPorField, value) != true)) {
                    this.AtualizadoPorField = value;
                    this.RaisePropertyChanged("AtualizadoPor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CloneOrigem {
            get {
                return this.CloneOrigemField;
            }
            set {
                if ((object.ReferenceEquals(this.CloneOrigemField, value) != true)) {
                    this.CloneOrigemField = value;
                    this.RaisePropertyChanged("CloneOrigem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CriadoEm {
            get {
                return this.CriadoEmField;
            }
            set {
                if ((this.CriadoEmField.Equals(value) != true)) {
                    this.CriadoEmField = value;
                    this.RaisePropertyChanged("CriadoEm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CriadoPor {
            get {
                return this.CriadoPorField;
            }
            set {
                if ((object.ReferenceEquals(this.CriadoPorField, value) != true)) {
                    this.CriadoPorField = value;
                    this.RaisePropertyChanged("CriadoPor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeModelo {
            get {
                return this.NomeModeloField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeModeloField, value) != true)) {
                    this.NomeModeloField = value;
                    this.RaisePropertyChanged("NomeModelo");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler prev;
                PropertyChangedEvent = this.PropertyChangedEvent;
                do {
                    prev = PropertyChangedEvent;
                    PropertyChangedEvent = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedEvent, prev + value, prev);
                }
                while ((object)PropertyChangedEvent != (object)prev);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler prev;
                PropertyChangedEvent = this.PropertyChangedEvent;
                do {
                    prev = PropertyChangedEvent;
                    PropertyChangedEvent = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedEvent, prev - value, prev);
                }
                while ((object)PropertyChangedEvent != (object)prev);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler press = this.PropertyChangedEvent;
            if ((press != null)) {
                press(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ModeloSincronizacao", Namespace="http://schemas.datacontract.org/2004/07/Gestor.Modelos")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReplicacaoProduto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReplicacaoUnidade))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReplicacaoFabricante))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReplicacaoCorrentista))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReplicacaoFamilia))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReplicacaoTributo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ReplicacaoGrupoProduto))]
    public class ModeloSincronizacao : Modelo {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoRetaguardaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long SequenciaSincronizacaoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoRetaguarda {
            get {
                return this.CodigoRetaguardaField;
            }
            set {
                if ((object.ReferenceEquals(this.CodigoRetaguardaField, value) != true)) {
                    this.CodigoRetaguardaField = value;
                    this.RaisePropertyChanged("CodigoRetaguarda");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long SequenciaSincronizacao {
            get {
                return this.SequenciaSincronizacaoField;
            }
            set {
                if ((this.SequenciaSincronizacaoField.Equals(value) != true)) {
                    this.SequenciaSincronizacaoField = value;
                    this.RaisePropertyChanged("SequenciaSincronizacao");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReplicacaoFabricante", Namespace="http://schemas.datacontract.org/2004/07/CybeviaReplicacaoSvc.Models")]
    [System.SerializableAttribute()]
    public class ReplicacaoFabricante : ModeloSincronizacao {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoGeralField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool InativoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descricao {
            get {
                return this.DescricaoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoField, value) != true)) {
                    this.DescricaoField = value;
                    this.RaisePropertyChanged("Descricao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReplicacaoFamilia", Namespace="http://schemas.datacontract.org/2004/07/CybeviaReplicacaoSvc.Models")]
    [System.SerializableAttribute()]
    public class ReplicacaoFamilia : ModeloSincronizacao {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodigoGeralField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescricaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool InativoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descricao {
            get {
                return this.DescricaoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescricaoField, value) != true)) {
                    this.DescricaoField = value;
                    this.RaisePropertyChanged("Descricao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    }
}
