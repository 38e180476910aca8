namespace PromoEngine.RALRIROFidelityWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Anagrafica", Namespace="http://contracts.loyaltydb.example/")]
    public class Anagrafica : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Cognome_NubileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Cognome_ConiugataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IndirizzoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DugField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DugAggiuntivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroCivicoField;
        
        private int CivicoNumericoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CapField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocalitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProvField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Email_AccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Email_DominioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelefonoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CellulareField;
        
        private int DataNascitaField;
        
        private int SessoField;
        
        private int DataPresuntoPartoYYYYField;
        
        private int DataPresuntoPartoMMField;
        
        private int DataPresuntoPartoDDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeFiglio1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFiglio1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatanascitaFiglio1Field;
        
        private int SessoFiglio1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeFiglio2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFiglio2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatanascitaFiglio2Field;
        
        private int SessoFiglio2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeFiglio3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFiglio3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatanascitaFiglio3Field;
        
        private int SessoFiglio3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeFiglio4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFiglio4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatanascitaFiglio4Field;
        
        private int SessoFiglio4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeFiglio5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFiglio5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatanascitaFiglio5Field;
        
        private int SessoFiglio5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeFiglio6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFiglio6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatanascitaFiglio6Field;
        
        private int SessoFiglio6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeFiglio7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFiglio7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatanascitaFiglio7Field;
        
        private int SessoFiglio7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeFiglio8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFiglio8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatanascitaFiglio8Field;
        
        private int SessoFiglio8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeFiglio9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFiglio9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatanascitaFiglio9Field;
        
        private int SessoFiglio9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeFiglio10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFiglio10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatanascitaFiglio10Field;
        
        private int SessoFiglio10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrivacyPrincipaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrivacyTerziField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrivacyStudyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Data_RichiestaField;
        
        private int Flag_NormalizzatoField;
        
        private int IDPersonaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContattoField;
        
        private int IDA_TelefonoField;
        
        private int IDA_CellulareField;
        
        private int IDA_Figlio1Field;
        
        private int IDA_Figlio2Field;
        
        private int IDA_Figlio3Field;
        
        private int IDA_Figlio4Field;
        
        private int IDA_Figlio5Field;
        
        private int IDA_Figlio6Field;
        
        private int IDA_Figlio7Field;
        
        private int IDA_Figlio8Field;
        
        private int IDA_Figlio9Field;
        
        private int IDA_Figlio10Field;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Cognome_Nubile {
            get {
                return this.Cognome_NubileField;
            }
            set {
                if ((object.ReferenceEquals(this.Cognome_NubileField, value) != true)) {
                    this.Cognome_NubileField = value;
                    this.RaisePropertyChanged("Cognome_Nubile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Cognome_Coniugata {
            get {
                return this.Cognome_ConiugataField;
            }
            set {
                if ((object.ReferenceEquals(this.Cognome_ConiugataField, value) != true)) {
                    this.Cognome_ConiugataField = value;
                    this.RaisePropertyChanged("Cognome_Coniugata");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Nome {
            get {
                return this.NomeField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeField, value) != true)) {
                    this.NomeField = value;
                    this.RaisePropertyChanged("Nome");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Indirizzo {
            get {
                return this.IndirizzoField;
            }
            set {
                if ((object.ReferenceEquals(this.IndirizzoField, value) != true)) {
                    this.IndirizzoField = value;
                    this.RaisePropertyChanged("Indirizzo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Dug {
            get {
                return this.DugField;
            }
            set {
                if ((object.ReferenceEquals(this.DugField, value) != true)) {
                    this.DugField = value;
                    this.RaisePropertyChanged("Dug");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string DugAggiuntivo {
            get {
                return this.DugAggiuntivoField;
            }
            set {
                if ((object.ReferenceEquals(this.DugAggiuntivoField, value) != true)) {
                    this.DugAggiuntivoField = value;
                    this.RaisePropertyChanged("DugAggiuntivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string NumeroCivico {
            get {
                return this.NumeroCivicoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroCivicoField, value) != true)) {
                    this.NumeroCivicoField = value;
                    this.RaisePropertyChanged("NumeroCivico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public int CivicoNumerico {
            get {
                return this.CivicoNumericoField;
            }
            set {
                if ((this.CivicoNumericoField.Equals(value) != true)) {
                    this.CivicoNumericoField = value;
                    this.RaisePropertyChanged("CivicoNumerico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string Cap {
            get {
                return this.CapField;
            }
            set {
                if ((object.ReferenceEquals(this.CapField, value) != true)) {
                    this.CapField = value;
                    this.RaisePropertyChanged("Cap");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string Localita {
            get {
                return this.LocalitaField;
            }
            set {
                if ((object.ReferenceEquals(this.LocalitaField, value) != true)) {
                    this.LocalitaField = value;
                    this.RaisePropertyChanged("Localita");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string Prov {
            get {
                return this.ProvField;
            }
            set {
                if ((object.ReferenceEquals(this.ProvField, value) != true)) {
                    this.ProvField = value;
                    this.RaisePropertyChanged("Prov");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string Email_Account {
            get {
                return this.Email_AccountField;
            }
            set {
                if ((object.ReferenceEquals(this.Email_AccountField, value) != true)) {
                    this.Email_AccountField = value;
                    this.RaisePropertyChanged("Email_Account");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string Email_Dominio {
            get {
                return this.Email_DominioField;
            }
            set {
                if ((object.ReferenceEquals(this.Email_DominioField, value) != true)) {
                    this.Email_DominioField = value;
                    this.RaisePropertyChanged("Email_Dominio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string Telefono {
            get {
                return this.TelefonoField;
            }
            set {
                if ((object.ReferenceEquals(this.TelefonoField, value) != true)) {
                    this.TelefonoField = value;
                    this.RaisePropertyChanged("Telefono");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string Cellulare {
            get {
                return this.CellulareField;
            }
            set {
                if ((object.ReferenceEquals(this.CellulareField, value) != true)) {
                    this.CellulareField = value;
                    this.RaisePropertyChanged("Cellulare");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public int DataNascita {
            get {
                return this.DataNascitaField;
            }
            set {
                if ((this.DataNascitaField.Equals(value) != true)) {
                    this.DataNascitaField = value;
                    this.RaisePropertyChanged("DataNascita");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public int Sesso {
            get {
                return this.SessoField;
            }
            set {
                if ((this.SessoField.Equals(value) != true)) {
                    this.SessoField = value;
                    this.RaisePropertyChanged("Sesso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=18)]
        public int DataPresuntoPartoYYYY {
            get {
                return this.DataPresuntoPartoYYYYField;
            }
            set {
                if ((this.DataPresuntoPartoYYYYField.Equals(value) != true)) {
                    this.DataPresuntoPartoYYYYField = value;
                    this.RaisePropertyChanged("DataPresuntoPartoYYYY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=19)]
        public int DataPresuntoPartoMM {
            get {
                return this.DataPresuntoPartoMMField;
            }
            set {
                if ((this.DataPresuntoPartoMMField.Equals(value) != true)) {
                    this.DataPresuntoPartoMMField = value;
                    this.RaisePropertyChanged("DataPresuntoPartoMM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
        public int DataPresuntoPartoDD {
            get {
                return this.DataPresuntoPartoDDField;
            }
            set {
                if ((this.DataPresuntoPartoDDField.Equals(value) != true)) {
                    this.DataPresuntoPartoDDField = value;
                    this.RaisePropertyChanged("DataPresuntoPartoDD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string CognomeFiglio1 {
            get {
                return this.CognomeFiglio1Field;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeFiglio1Field, value) != true)) {
                    this.CognomeFiglio1Field = value;
                    this.RaisePropertyChanged("CognomeFiglio1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string NomeFiglio1 {
            get {
                return this.NomeFiglio1Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFiglio1Field, value) != true)) {
                    this.NomeFiglio1Field = value;
                    this.RaisePropertyChanged("NomeFiglio1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string DatanascitaFiglio1 {
            get {
                return this.DatanascitaFiglio1Field;
            }
            set {
                if ((object.ReferenceEquals(this.DatanascitaFiglio1Field, value) != true)) {
                    this.DatanascitaFiglio1Field = value;
                    this.RaisePropertyChanged("DatanascitaFiglio1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=24)]
        public int SessoFiglio1 {
            get {
                return this.SessoFiglio1Field;
            }
            set {
                if ((this.SessoFiglio1Field.Equals(value) != true)) {
                    this.SessoFiglio1Field = value;
                    this.RaisePropertyChanged("SessoFiglio1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
        public string CognomeFiglio2 {
            get {
                return this.CognomeFiglio2Field;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeFiglio2Field, value) != true)) {
                    this.CognomeFiglio2Field = value;
                    this.RaisePropertyChanged("CognomeFiglio2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=26)]
        public string NomeFiglio2 {
            get {
                return this.NomeFiglio2Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFiglio2Field, value) != true)) {
                    this.NomeFiglio2Field = value;
                    this.RaisePropertyChanged("NomeFiglio2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=27)]
        public string DatanascitaFiglio2 {
            get {
                return this.DatanascitaFiglio2Field;
            }
            set {
                if ((object.ReferenceEquals(this.DatanascitaFiglio2Field, value) != true)) {
                    this.DatanascitaFiglio2Field = value;
                    this.RaisePropertyChanged("DatanascitaFiglio2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=28)]
        public int SessoFiglio2 {
            get {
                return this.SessoFiglio2Field;
            }
            set {
                if ((this.SessoFiglio2Field.Equals(value) != true)) {
                    this.SessoFiglio2Field = value;
                    this.RaisePropertyChanged("SessoFiglio2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=29)]
        public string CognomeFiglio3 {
            get {
                return this.CognomeFiglio3Field;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeFiglio3Field, value) != true)) {
                    this.CognomeFiglio3Field = value;
                    this.RaisePropertyChanged("CognomeFiglio3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=30)]
        public string NomeFiglio3 {
            get {
                return this.NomeFiglio3Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFiglio3Field, value) != true)) {
                    this.NomeFiglio3Field = value;
                    this.RaisePropertyChanged("NomeFiglio3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=31)]
        public string DatanascitaFiglio3 {
            get {
                return this.DatanascitaFiglio3Field;
            }
            set {
                if ((object.ReferenceEquals(this.DatanascitaFiglio3Field, value) != true)) {
                    this.DatanascitaFiglio3Field = value;
                    this.RaisePropertyChanged("DatanascitaFiglio3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=32)]
        public int SessoFiglio3 {
            get {
                return this.SessoFiglio3Field;
            }
            set {
                if ((this.SessoFiglio3Field.Equals(value) != true)) {
                    this.SessoFiglio3Field = value;
                    this.RaisePropertyChanged("SessoFiglio3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=33)]
        public string CognomeFiglio4 {
            get {
                return this.CognomeFiglio4Field;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeFiglio4Field, value) != true)) {
                    this.CognomeFiglio4Field = value;
                    this.RaisePropertyChanged("CognomeFiglio4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=34)]
        public string NomeFiglio4 {
            get {
                return this.NomeFiglio4Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFiglio4Field, value) != true)) {
                    this.NomeFiglio4Field = value;
                    this.RaisePropertyChanged("NomeFiglio4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=35)]
        public string DatanascitaFiglio4 {
            get {
                return this.DatanascitaFiglio4Field;
            }
            set {
                if ((object.ReferenceEquals(this.DatanascitaFiglio4Field, value) != true)) {
                    this.DatanascitaFiglio4Field = value;
                    this.RaisePropertyChanged("DatanascitaFiglio4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=36)]
        public int SessoFiglio4 {
            get {
                return this.SessoFiglio4Field;
            }
            set {
                if ((this.SessoFiglio4Field.Equals(value) != true)) {
                    this.SessoFiglio4Field = value;
                    this.RaisePropertyChanged("SessoFiglio4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=37)]
        public string CognomeFiglio5 {
            get {
                return this.CognomeFiglio5Field;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeFiglio5Field, value) != true)) {
                    this.CognomeFiglio5Field = value;
                    this.RaisePropertyChanged("CognomeFiglio5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=38)]
        public string NomeFiglio5 {
            get {
                return this.NomeFiglio5Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFiglio5Field, value) != true)) {
                    this.NomeFiglio5Field = value;
                    this.RaisePropertyChanged("NomeFiglio5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=39)]
        public string DatanascitaFiglio5 {
            get {
                return this.DatanascitaFiglio5Field;
            }
            set {
                if ((object.ReferenceEquals(this.DatanascitaFiglio5Field, value) != true)) {
                    this.DatanascitaFiglio5Field = value;
                    this.RaisePropertyChanged("DatanascitaFiglio5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=40)]
        public int SessoFiglio5 {
            get {
                return this.SessoFiglio5Field;
            }
            set {
                if ((this.SessoFiglio5Field.Equals(value) != true)) {
                    this.SessoFiglio5Field = value;
                    this.RaisePropertyChanged("SessoFiglio5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=41)]
        public string CognomeFiglio6 {
            get {
                return this.CognomeFiglio6Field;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeFiglio6Field, value) != true)) {
                    this.CognomeFiglio6Field = value;
                    this.RaisePropertyChanged("CognomeFiglio6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=42)]
        public string NomeFiglio6 {
            get {
                return this.NomeFiglio6Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFiglio6Field, value) != true)) {
                    this.NomeFiglio6Field = value;
                    this.RaisePropertyChanged("NomeFiglio6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=43)]
        public string DatanascitaFiglio6 {
            get {
                return this.DatanascitaFiglio6Field;
            }
            set {
                if ((object.ReferenceEquals(this.DatanascitaFiglio6Field, value) != true)) {
                    this.DatanascitaFiglio6Field = value;
                    this.RaisePropertyChanged("DatanascitaFiglio6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=44)]
        public int SessoFiglio6 {
            get {
                return this.SessoFiglio6Field;
            }
            set {
                if ((this.SessoFiglio6Field.Equals(value) != true)) {
                    this.SessoFiglio6Field = value;
                    this.RaisePropertyChanged("SessoFiglio6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=45)]
        public string CognomeFiglio7 {
            get {
                return this.CognomeFiglio7Field;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeFiglio7Field, value) != true)) {
                    this.CognomeFiglio7Field = value;
                    this.RaisePropertyChanged("CognomeFiglio7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=46)]
        public string NomeFiglio7 {
            get {
                return this.NomeFiglio7Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFiglio7Field, value) != true)) {
                    this.NomeFiglio7Field = value;
                    this.RaisePropertyChanged("NomeFiglio7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=47)]
        public string DatanascitaFiglio7 {
            get {
                return this.DatanascitaFiglio7Field;
            }
            set {
                if ((object.ReferenceEquals(this.DatanascitaFiglio7Field, value) != true)) {
                    this.DatanascitaFiglio7Field = value;
                    this.RaisePropertyChanged("DatanascitaFiglio7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=48)]
        public int SessoFiglio7 {
            get {
                return this.SessoFiglio7Field;
            }
            set {
                if ((this.SessoFiglio7Field.Equals(value) != true)) {
                    this.SessoFiglio7Field = value;
                    this.RaisePropertyChanged("SessoFiglio7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=49)]
        public string CognomeFiglio8 {
            get {
                return this.CognomeFiglio8Field;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeFiglio8Field, value) != true)) {
                    this.CognomeFiglio8Field = value;
                    this.RaisePropertyChanged("CognomeFiglio8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=50)]
        public string NomeFiglio8 {
            get {
                return this.NomeFiglio8Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFiglio8Field, value) != true)) {
                    this.NomeFiglio8Field = value;
                    this.RaisePropertyChanged("NomeFiglio8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=51)]
        public string DatanascitaFiglio8 {
            get {
                return this.DatanascitaFiglio8Field;
            }
            set {
                if ((object.ReferenceEquals(this.DatanascitaFiglio8Field, value) != true)) {
                    this.DatanascitaFiglio8Field = value;
                    this.RaisePropertyChanged("DatanascitaFiglio8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=52)]
        public int SessoFiglio8 {
            get {
                return this.SessoFiglio8Field;
            }
            set {
                if ((this.SessoFiglio8Field.Equals(value) != true)) {
                    this.SessoFiglio8Field = value;
                    this.RaisePropertyChanged("SessoFiglio8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=53)]
        public string CognomeFiglio9 {
            get {
                return this.CognomeFiglio9Field;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeFiglio9Field, value) != true)) {
                    this.CognomeFiglio9Field = value;
                    this.RaisePropertyChanged("CognomeFiglio9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=54)]
        public string NomeFiglio9 {
            get {
                return this.NomeFiglio9Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFiglio9Field, value) != true)) {
                    this.NomeFiglio9Field = value;
                    this.RaisePropertyChanged("NomeFiglio9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=55)]
        public string DatanascitaFiglio9 {
            get {
                return this.DatanascitaFiglio9Field;
            }
            set {
                if ((object.ReferenceEquals(this.DatanascitaFiglio9Field, value) != true)) {
                    this.DatanascitaFiglio9Field = value;
                    this.RaisePropertyChanged("DatanascitaFiglio9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=56)]
        public int SessoFiglio9 {
            get {
                return this.SessoFiglio9Field;
            }
            set {
                if ((this.SessoFiglio9Field.Equals(value) != true)) {
                    this.SessoFiglio9Field = value;
                    this.RaisePropertyChanged("SessoFiglio9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=57)]
        public string CognomeFiglio10 {
            get {
                return this.CognomeFiglio10Field;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeFiglio10Field, value) != true)) {
                    this.CognomeFiglio10Field = value;
                    this.RaisePropertyChanged("CognomeFiglio10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=58)]
        public string NomeFiglio10 {
            get {
                return this.NomeFiglio10Field;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFiglio10Field, value) != true)) {
                    this.NomeFiglio10Field = value;
                    this.RaisePropertyChanged("NomeFiglio10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=59)]
        public string DatanascitaFiglio10 {
            get {
                return this.DatanascitaFiglio10Field;
            }
            set {
                if ((object.ReferenceEquals(this.DatanascitaFiglio10Field, value) != true)) {
                    this.DatanascitaFiglio10Field = value;
                    this.RaisePropertyChanged("DatanascitaFiglio10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=60)]
        public int SessoFiglio10 {
            get {
                return this.SessoFiglio10Field;
            }
            set {
                if ((this.SessoFiglio10Field.Equals(value) != true)) {
                    this.SessoFiglio10Field = value;
                    this.RaisePropertyChanged("SessoFiglio10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=61)]
        public string PrivacyPrincipale {
            get {
                return this.PrivacyPrincipaleField;
            }
            set {
                if ((object.ReferenceEquals(this.PrivacyPrincipaleField, value) != true)) {
                    this.PrivacyPrincipaleField = value;
                    this.RaisePropertyChanged("PrivacyPrincipale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=62)]
        public string PrivacyTerzi {
            get {
                return this.PrivacyTerziField;
            }
            set {
                if ((object.ReferenceEquals(this.PrivacyTerziField, value) != true)) {
                    this.PrivacyTerziField = value;
                    this.RaisePropertyChanged("PrivacyTerzi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=63)]
        public string PrivacyStudy {
            get {
                return this.PrivacyStudyField;
            }
            set {
                if ((object.ReferenceEquals(this.PrivacyStudyField, value) != true)) {
                    this.PrivacyStudyField = value;
                    this.RaisePropertyChanged("PrivacyStudy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=64)]
        public string Data_Richiesta {
            get {
                return this.Data_RichiestaField;
            }
            set {
                if ((object.ReferenceEquals(this.Data_RichiestaField, value) != true)) {
                    this.Data_RichiestaField = value;
                    this.RaisePropertyChanged("Data_Richiesta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=65)]
        public int Flag_Normalizzato {
            get {
                return this.Flag_NormalizzatoField;
            }
            set {
                if ((this.Flag_NormalizzatoField.Equals(value) != true)) {
                    this.Flag_NormalizzatoField = value;
                    this.RaisePropertyChanged("Flag_Normalizzato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=66)]
        public int IDPersona {
            get {
                return this.IDPersonaField;
            }
            set {
                if ((this.IDPersonaField.Equals(value) != true)) {
                    this.IDPersonaField = value;
                    this.RaisePropertyChanged("IDPersona");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=67)]
        public string Contatto {
            get {
                return this.ContattoField;
            }
            set {
                if ((object.ReferenceEquals(this.ContattoField, value) != true)) {
                    this.ContattoField = value;
                    this.RaisePropertyChanged("Contatto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=68)]
        public int IDA_Telefono {
            get {
                return this.IDA_TelefonoField;
            }
            set {
                if ((this.IDA_TelefonoField.Equals(value) != true)) {
                    this.IDA_TelefonoField = value;
                    this.RaisePropertyChanged("IDA_Telefono");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=69)]
        public int IDA_Cellulare {
            get {
                return this.IDA_CellulareField;
            }
            set {
                if ((this.IDA_CellulareField.Equals(value) != true)) {
                    this.IDA_CellulareField = value;
                    this.RaisePropertyChanged("IDA_Cellulare");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=70)]
        public int IDA_Figlio1 {
            get {
                return this.IDA_Figlio1Field;
            }
            set {
                if ((this.IDA_Figlio1Field.Equals(value) != true)) {
                    this.IDA_Figlio1Field = value;
                    this.RaisePropertyChanged("IDA_Figlio1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=71)]
        public int IDA_Figlio2 {
            get {
                return this.IDA_Figlio2Field;
            }
            set {
                if ((this.IDA_Figlio2Field.Equals(value) != true)) {
                    this.IDA_Figlio2Field = value;
                    this.RaisePropertyChanged("IDA_Figlio2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=72)]
        public int IDA_Figlio3 {
            get {
                return this.IDA_Figlio3Field;
            }
            set {
                if ((this.IDA_Figlio3Field.Equals(value) != true)) {
                    this.IDA_Figlio3Field = value;
                    this.RaisePropertyChanged("IDA_Figlio3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=73)]
        public int IDA_Figlio4 {
            get {
                return this.IDA_Figlio4Field;
            }
            set {
                if ((this.IDA_Figlio4Field.Equals(value) != true)) {
                    this.IDA_Figlio4Field = value;
                    this.RaisePropertyChanged("IDA_Figlio4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=74)]
        public int IDA_Figlio5 {
            get {
                return this.IDA_Figlio5Field;
            }
            set {
                if ((this.IDA_Figlio5Field.Equals(value) != true)) {
                    this.IDA_Figlio5Field = value;
                    this.RaisePropertyChanged("IDA_Figlio5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=75)]
        public int IDA_Figlio6 {
            get {
                return this.IDA_Figlio6Field;
            }
            set {
                if ((this.IDA_Figlio6Field.Equals(value) != true)) {
                    this.IDA_Figlio6Field = value;
                    this.RaisePropertyChanged("IDA_Figlio6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=76)]
        public int IDA_Figlio7 {
            get {
                return this.IDA_Figlio7Field;
            }
            set {
                if ((this.IDA_Figlio7Field.Equals(value) != true)) {
                    this.IDA_Figlio7Field = value;
                    this.RaisePropertyChanged("IDA_Figlio7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=77)]
        public int IDA_Figlio8 {
            get {
                return this.IDA_Figlio8Field;
            }
            set {
                if ((this.IDA_Figlio8Field.Equals(value) != true)) {
                    this.IDA_Figlio8Field = value;
                    this.RaisePropertyChanged("IDA_Figlio8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=78)]
        public int IDA_Figlio9 {
            get {
                return this.IDA_Figlio9Field;
            }
            set {
                if ((this.IDA_Figlio9Field.Equals(value) != true)) {
                    this.IDA_Figlio9Field = value;
                    this.RaisePropertyChanged("IDA_Figlio9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=79)]
        public int IDA_Figlio10 {
            get {
                return this.IDA_Figlio10Field;
            }
            set {
                if ((this.IDA_Figlio10Field.Equals(value) != true)) {
                    this.IDA_Figlio10Field = value;
                    this.RaisePropertyChanged("IDA_Figlio10");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
