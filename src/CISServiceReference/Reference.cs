namespace CompanyInformationservices.CISServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SvcCeginfo", Namespace="http://schemas.datacontract.org/2004/07/tavrogzites.svc")]
    [System.SerializableAttribute()]
    public class SvcCeginfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdoszamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AjtoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AlapitaseveField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AlapotField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CegjegyzekszamField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DijbekeroField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DijbekerokellField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmeletField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EpuletField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErrorcodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FelhasznaltdbField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FvstatusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HazszamField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IrszField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KozterjellField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime LejaratField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LepcsohazField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MaxdbField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NevField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrszagField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RNevField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelepulesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UtcaField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        public string Adoszam {
            get {
                return this.AdoszamField;
            }
            set {
                if ((object.ReferenceEquals(this.AdoszamField, value) != true)) {
                    this.AdoszamField = value;
                    this.RaisePropertyChanged("Adoszam");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ajto {
            get {
                return this.AjtoField;
            }
            set {
                if ((object.ReferenceEquals(this.AjtoField, value) != true)) {
                    this.AjtoField = value;
                    this.RaisePropertyChanged("Ajto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Alapitaseve {
            get {
                return this.AlapitaseveField;
            }
            set {
                if ((this.AlapitaseveField.Equals(value) != true)) {
                    this.AlapitaseveField = value;
                    this.RaisePropertyChanged("Alapitaseve");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Alapot {
            get {
                return this.AlapotField;
            }
            set {
                if ((this.AlapotField.Equals(value) != true)) {
                    this.AlapotField = value;
                    this.RaisePropertyChanged("Alapot");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cegjegyzekszam {
            get {
                return this.CegjegyzekszamField;
            }
            set {
                if ((object.ReferenceEquals(this.CegjegyzekszamField, value) != true)) {
                    this.CegjegyzekszamField = value;
                    this.RaisePropertyChanged("Cegjegyzekszam");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Dijbekero {
            get {
                return this.DijbekeroField;
            }
            set {
                if ((object.ReferenceEquals(this.DijbekeroField, value) != true)) {
                    this.DijbekeroField = value;
                    this.RaisePropertyChanged("Dijbekero");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Dijbekerokell {
            get {
                return this.DijbekerokellField;
            }
            set {
                if ((this.DijbekerokellField.Equals(value) != true)) {
                    this.DijbekerokellField = value;
                    this.RaisePropertyChanged("Dijbekerokell");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emelet {
            get {
                return this.EmeletField;
            }
            set {
                if ((object.ReferenceEquals(this.EmeletField, value) != true)) {
                    this.EmeletField = value;
                    this.RaisePropertyChanged("Emelet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Epulet {
            get {
                return this.EpuletField;
            }
            set {
                if ((object.ReferenceEquals(this.EpuletField, value) != true)) {
                    this.EpuletField = value;
                    this.RaisePropertyChanged("Epulet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Error {
            get {
                return this.ErrorField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorField, value) != true)) {
                    this.ErrorField = value;
                    this.RaisePropertyChanged("Error");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Errorcode {
            get {
                return this.ErrorcodeField;
            }
            set {
                if ((this.ErrorcodeField.Equals(value) != true)) {
                    this.ErrorcodeField = value;
                    this.RaisePropertyChanged("Errorcode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Felhasznaltdb {
            get {
                return this.FelhasznaltdbField;
            }
            set {
                if ((this.FelhasznaltdbField.Equals(value) != true)) {
                    this.FelhasznaltdbField = value;
                    this.RaisePropertyChanged("Felhasznaltdb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Fvstatus {
            get {
                return this.FvstatusField;
            }
            set {
                if ((this.FvstatusField.Equals(value) != true)) {
                    this.FvstatusField = value;
                    this.RaisePropertyChanged("Fvstatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hazszam {
            get {
                return this.HazszamField;
            }
            set {
                if ((object.ReferenceEquals(this.HazszamField, value) != true)) {
                    this.HazszamField = value;
                    this.RaisePropertyChanged("Hazszam");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Irsz {
            get {
                return this.IrszField;
            }
            set {
                if ((object.ReferenceEquals(this.IrszField, value) != true)) {
                    this.IrszField = value;
                    this.RaisePropertyChanged("Irsz");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Kozterjell {
            get {
                return this.KozterjellField;
            }
            set {
                if ((object.ReferenceEquals(this.KozterjellField, value) != true)) {
                    this.KozterjellField = value;
                    this.RaisePropertyChanged("Kozterjell");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Lejarat {
            get {
                return this.LejaratField;
            }
            set {
                if ((this.LejaratField.Equals(value) != true)) {
                    this.LejaratField = value;
                    this.RaisePropertyChanged("Lejarat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lepcsohaz {
            get {
                return this.LepcsohazField;
            }
            set {
                if ((object.ReferenceEquals(this.LepcsohazField, value) != true)) {
                    this.LepcsohazField = value;
                    this.RaisePropertyChanged("Lepcsohaz");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Maxdb {
            get {
                return this.MaxdbField;
            }
            set {
                if ((this.MaxdbField.Equals(value) != true)) {
                    this.MaxdbField = value;
                    this.RaisePropertyChanged("Maxdb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nev {
            get {
                return this.NevField;
            }
            set {
                if ((object.ReferenceEquals(this.NevField, value) != true)) {
                    this.NevField = value;
                    this.RaisePropertyChanged("Nev");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Orszag {
            get {
                return this.OrszagField;
            }
            set {
                if ((object.ReferenceEquals(this.OrszagField, value) != true)) {
                    this.OrszagField = value;
                    this.RaisePropertyChanged("Orszag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RNev {
            get {
                return this.RNevField;
            }
            set {
                if ((object.ReferenceEquals(this.RNevField, value) != true)) {
                    this.RNevField = value;
                    this.RaisePropertyChanged("RNev");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telepules {
            get {
                return this.TelepulesField;
            }
            set {
                if ((object.ReferenceEquals(this.TelepulesField, value) != true)) {
                    this.TelepulesField = value;
                    this.RaisePropertyChanged("Telepules");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Utca {
            get {
                return this.UtcaField;
            }
            set {
                if ((object.ReferenceEquals(this.UtcaField, value) != true)) {
                    this.UtcaField = value;
                    this.RaisePropertyChanged("Utca");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler prev = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler curr;
                do {
                    curr = prev;
                    System.ComponentModel.PropertyChangedEventHandler next = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(curr, value);
                    prev = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, next, curr);
                } while ((object.ReferenceEquals(prev, curr) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler prev = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler curr;
                do {
                    curr = prev;
                    System.ComponentModel.PropertyChangedEventHandler next = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(curr, value);
                    prev = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, next, curr);
                } while ((object.ReferenceEquals(prev, curr) != true));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CISServiceReference.Icis")]
    public interface Icis {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Icis/ciservice", ReplyAction="http://tempuri.org/Icis/ciserviceResponse")]
        bool ciservice(out CompanyInformationservices.CISServiceReference.SvcCeginfo x, string a, string b, string d, string m, int l, int p);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IcisClient : System.ServiceModel.ClientBase<Icis>, Icis {
        public IcisClient() 
        {
        }
        
        public IcisClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) 
        {
        }
        public IcisClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) 
        {
        }
        
        public IcisClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) 
        {
        }
        
        public IcisClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) 
        {
        }
        
        public bool ciservice(out SvcCeginfo x, string a, string b, string d, string m, int l, int p) {
            return base.Channel.ciservice(out x, a, b, d, m, l, p);
        }
    }
}
