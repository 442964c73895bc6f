namespace WCFServiceFS {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="JegybankiAlapkamat", Namespace="http://schemas.datacontract.org/2004/07/WCFServiceFS")]
    [System.SerializableAttribute()]
    public partial class JegybankiAlapkamat : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime DatumigField;
        
        private decimal KamatField;
        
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
        public System.DateTime Datumig {
            get {
                return this.DatumigField;
            }
            set {
                this.DatumigField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Kamat {
            get {
                return this.KamatField;
            }
            set {
                this.KamatField = value;
            }
        }
    }
}


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="IServiceFS")]
public interface IServiceFS {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceFS/KodKeres", ReplyAction="http://tempuri.org/IServiceFS/KodKeresResponse")]
    string KodKeres(out bool Sikeres, string kod, string jeszlo, string OSNev, string PCFelhasznalo, string PCNev);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceFS/VanLicencValtozasBerprogram", ReplyAction="http://tempuri.org/IServiceFS/VanLicencValtozasBerprogramResponse")]
    string VanLicencValtozasBerprogram(string Adoszam, int ProgramID, bool Egyceges, bool Lokalais, bool BankiModul, bool EVZAR, int Verzio);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceFS/KodUjrakeres", ReplyAction="http://tempuri.org/IServiceFS/KodUjrakeresResponse")]
    string KodUjrakeres(out bool Sikeres, string kod, string OSNev, string PCFelhasznalo, string PCNev);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceFS/JegybakniAlapkamat", ReplyAction="http://tempuri.org/IServiceFS/JegybakniAlapkamatResponse")]
    WCFServiceFS.JegybankiAlapkamat[] JegybakniAlapkamat(int utolsoID);
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public interface IServiceFSChannel : IServiceFS, System.ServiceModel.IClientChannel {
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public partial class ServiceFSClient : System.ServiceModel.ClientBase<IServiceFS>, IServiceFS {
    
    public ServiceFSClient() {
    }
    
    public ServiceFSClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public ServiceFSClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ServiceFSClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ServiceFSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public string KodKeres(out bool Sikeres, string kod, string jeszlo, string OSNev, string PCFelhasznalo, string PCNev) {
        return base.Channel.KodKeres(out Sikeres, kod, jeszlo, OSNev, PCFelhasznalo, PCNev);
    }
    
    public string VanLicencValtozasBerprogram(string Adoszam, int ProgramID, bool Egyceges, bool Lokalais, bool BankiModul, bool EVZAR, int Verzio) {
        return base.Channel.VanLicencValtozasBerprogram(Adoszam, ProgramID, Egyceges, Lokalais, BankiModul, EVZAR, Verzio);
    }
    
    public string KodUjrakeres(out bool Sikeres, string kod, string OSNev, string PCFelhasznalo, string PCNev) {
        return base.Channel.KodUjrakeres(out Sikeres, kod, OSNev, PCFelhasznalo, PCNev);
    }
    
    public WCFServiceFS.JegybankiAlapkamat[] JegybakniAlapkamat(int utolsoID) {
        return base.Channel.JegybakniAlapkamat(utolsoID);
    }
}
