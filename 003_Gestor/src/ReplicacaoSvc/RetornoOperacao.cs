namespace Gestor.ReplicacaoSvc
{
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RetornoOperacao", Namespace="http://schemas.datacontract.org/2004/07/CybeviaReplicacaoSvc.Classes")]
    [System.SerializableAttribute()]
    public class RetornoOperacao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodigoRegistroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MensagemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SucessoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TokenField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                try {
                return this.extensionDataField;
                }
                catch (Exception exU) {
                        Gestor.Biblioteca.Utilidades.FuncoesUteis.LogarErro(exU, this);
                    throw;
                    }
                }
            set {
                try {
                this.extensionDataField = value;
                }
                catch (Exception exU) {
                        Gestor.Biblioteca.Utilidades.FuncoesUteis.LogarErro(exU, this, value);
                    throw;
                    }
                }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoRegistro {
            get {
                try {
                return this.CodigoRegistroField;
                }
                catch (Exception exU) {
                        Gestor.Biblioteca.Utilidades.FuncoesUteis.LogarErro(exU, this);
                    throw;
                    }
                }
            set {
                try {
                if ((this.CodigoRegistroField.Equals(value) != true)) {
                        this.CodigoRegistroField = value;
                    this.RaisePropertyChanged("CodigoRegistro");
                    }
                }
                catch (Exception exU) {
                        Gestor.Biblioteca.Utilidades.FuncoesUteis.LogarErro(exU, this, value);
                    throw;
                    }
                }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mensagem {
            get {
                try {
                return this.MensagemField;
                }
                catch (Exception exU) {
                        Gestor.Biblioteca.Utilidades.FuncoesUteis.LogarErro(exU, this);
                    throw;
                    }
                }
            set {
                try {
                if ((object.ReferenceEquals(this.MensagemField, value) != true)) {
                        this.MensagemField = value;
                    this.RaisePropertyChanged("Mensagem");
                    }
                }
                catch (Exception exU) {
                        Gestor.Biblioteca.Utilidades.FuncoesUteis.LogarErro(exU, this, value);
                    throw;
                    }
                }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Sucesso {
            get {
                try {
                return this.SucessoField;
                }
                catch (Exception exU) {
                        Gestor.Biblioteca.Utilidades.FuncoesUteis.LogarErro(exU, this);
                    throw;
                    }
                }
            set {
                try {
                if ((this.SucessoField.Equals(value) != true)) {
                        this.SucessoField = value;
                    this.RaisePropertyChanged("Sucesso");
                    }
                }
                catch (Exception exU) {
                        Gestor.Biblioteca.Utilidades.FuncoesUteis.LogarErro(exU, this, value);
                    throw;
                    }
                }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Token {
            get {
                try {
                return this.TokenField;
                }
                catch (Exception exU) {
                        Gestor.Biblioteca.Utilidades.FuncoesUteis.LogarErro(exU, this);
                    throw;
                    }
                }
            set {
                try {
                if ((object.ReferenceEquals(this.TokenField, value) != true)) {
                        this.TokenField = value;
                    this.RaisePropertyChanged("Token");
                    }
                }
                catch (Exception exU) {
                        Gestor.Biblioteca.Utilidades.FuncoesUteis.LogarErro(exU, this, value);
                    throw;
                    }
                }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                try {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                catch (Exception exU) {
                        Gestor.Biblioteca.Utilidades.FuncoesUteis.LogarErro(exU, this, propertyName, propertyChanged);
                    throw;
                    }
                }
        }
    }
}
