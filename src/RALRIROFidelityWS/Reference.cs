namespace PromoEngine.RALRIROFidelityWS {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatiInNormalizzatore", Namespace="http://velravia.rcsdirectdb.it/")]
    [System.SerializableAttribute()]
    public partial class DatiInNormalizzatore : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocalitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IndirizzoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CivicoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CapField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NazioneField;
        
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
        public string Cognome {
            get {
                return this.CognomeField;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeField, value) != true)) {
                    this.CognomeField = value;
                    this.RaisePropertyChanged("Cognome");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Civico {
            get {
                return this.CivicoField;
            }
            set {
                if ((object.ReferenceEquals(this.CivicoField, value) != true)) {
                    this.CivicoField = value;
                    this.RaisePropertyChanged("Civico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Provincia {
            get {
                return this.ProvinciaField;
            }
            set {
                if ((object.ReferenceEquals(this.ProvinciaField, value) != true)) {
                    this.ProvinciaField = value;
                    this.RaisePropertyChanged("Provincia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string Nazione {
            get {
                return this.NazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.NazioneField, value) != true)) {
                    this.NazioneField = value;
                    this.RaisePropertyChanged("Nazione");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatiOutNormalizzatore", Namespace="http://velravia.rcsdirectdb.it/")]
    [System.SerializableAttribute()]
    public partial class DatiOutNormalizzatore : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int NumCandidatiField;
        
        private int NormalizzatoField;
        
        private int FlagAmbiguiField;
        
        private int FlagRecuperoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeCompletoField;
        
        private int GiuridicaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SessoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ViaUffField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ViaAbbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ViaLinguaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CivicoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CapField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ComuneAbbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ComuneLinguaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ComuneUffField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FrazioneUffField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FrazioneAbbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FrazioneLinguaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiglaProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiglaStatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocalitaPostaleField;
        
        private int FlagComuneLinguaField;
        
        private int FlagFrazioneLinguaField;
        
        private int FlagViaLinguaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DugField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IndirizzoField;
        
        private int CivicoNumericoField;
        
        private StatoNormalizzatore StatoNormalizzazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DugAggiuntivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceNormalizzazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SezioneCensimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WarningSezioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PressoField;
        
        private int CodCapField;
        
        private int CodProvField;
        
        private int CodLocalitaField;
        
        private int CodFrazioneField;
        
        private int CodDugField;
        
        private int CodViaField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int NumCandidati {
            get {
                return this.NumCandidatiField;
            }
            set {
                if ((this.NumCandidatiField.Equals(value) != true)) {
                    this.NumCandidatiField = value;
                    this.RaisePropertyChanged("NumCandidati");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public int Normalizzato {
            get {
                return this.NormalizzatoField;
            }
            set {
                if ((this.NormalizzatoField.Equals(value) != true)) {
                    this.NormalizzatoField = value;
                    this.RaisePropertyChanged("Normalizzato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public int FlagAmbigui {
            get {
                return this.FlagAmbiguiField;
            }
            set {
                if ((this.FlagAmbiguiField.Equals(value) != true)) {
                    this.FlagAmbiguiField = value;
                    this.RaisePropertyChanged("FlagAmbigui");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int FlagRecupero {
            get {
                return this.FlagRecuperoField;
            }
            set {
                if ((this.FlagRecuperoField.Equals(value) != true)) {
                    this.FlagRecuperoField = value;
                    this.RaisePropertyChanged("FlagRecupero");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string NomeCompleto {
            get {
                return this.NomeCompletoField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeCompletoField, value) != true)) {
                    this.NomeCompletoField = value;
                    this.RaisePropertyChanged("NomeCompleto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public int Giuridica {
            get {
                return this.GiuridicaField;
            }
            set {
                if ((this.GiuridicaField.Equals(value) != true)) {
                    this.GiuridicaField = value;
                    this.RaisePropertyChanged("Giuridica");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Sesso {
            get {
                return this.SessoField;
            }
            set {
                if ((object.ReferenceEquals(this.SessoField, value) != true)) {
                    this.SessoField = value;
                    this.RaisePropertyChanged("Sesso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string ViaUff {
            get {
                return this.ViaUffField;
            }
            set {
                if ((object.ReferenceEquals(this.ViaUffField, value) != true)) {
                    this.ViaUffField = value;
                    this.RaisePropertyChanged("ViaUff");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string ViaAbb {
            get {
                return this.ViaAbbField;
            }
            set {
                if ((object.ReferenceEquals(this.ViaAbbField, value) != true)) {
                    this.ViaAbbField = value;
                    this.RaisePropertyChanged("ViaAbb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string ViaLingua {
            get {
                return this.ViaLinguaField;
            }
            set {
                if ((object.ReferenceEquals(this.ViaLinguaField, value) != true)) {
                    this.ViaLinguaField = value;
                    this.RaisePropertyChanged("ViaLingua");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string Civico {
            get {
                return this.CivicoField;
            }
            set {
                if ((object.ReferenceEquals(this.CivicoField, value) != true)) {
                    this.CivicoField = value;
                    this.RaisePropertyChanged("Civico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string ComuneAbb {
            get {
                return this.ComuneAbbField;
            }
            set {
                if ((object.ReferenceEquals(this.ComuneAbbField, value) != true)) {
                    this.ComuneAbbField = value;
                    this.RaisePropertyChanged("ComuneAbb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string ComuneLingua {
            get {
                return this.ComuneLinguaField;
            }
            set {
                if ((object.ReferenceEquals(this.ComuneLinguaField, value) != true)) {
                    this.ComuneLinguaField = value;
                    this.RaisePropertyChanged("ComuneLingua");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string ComuneUff {
            get {
                return this.ComuneUffField;
            }
            set {
                if ((object.ReferenceEquals(this.ComuneUffField, value) != true)) {
                    this.ComuneUffField = value;
                    this.RaisePropertyChanged("ComuneUff");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string FrazioneUff {
            get {
                return this.FrazioneUffField;
            }
            set {
                if ((object.ReferenceEquals(this.FrazioneUffField, value) != true)) {
                    this.FrazioneUffField = value;
                    this.RaisePropertyChanged("FrazioneUff");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string FrazioneAbb {
            get {
                return this.FrazioneAbbField;
            }
            set {
                if ((object.ReferenceEquals(this.FrazioneAbbField, value) != true)) {
                    this.FrazioneAbbField = value;
                    this.RaisePropertyChanged("FrazioneAbb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string FrazioneLingua {
            get {
                return this.FrazioneLinguaField;
            }
            set {
                if ((object.ReferenceEquals(this.FrazioneLinguaField, value) != true)) {
                    this.FrazioneLinguaField = value;
                    this.RaisePropertyChanged("FrazioneLingua");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string Provincia {
            get {
                return this.ProvinciaField;
            }
            set {
                if ((object.ReferenceEquals(this.ProvinciaField, value) != true)) {
                    this.ProvinciaField = value;
                    this.RaisePropertyChanged("Provincia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string SiglaProvincia {
            get {
                return this.SiglaProvinciaField;
            }
            set {
                if ((object.ReferenceEquals(this.SiglaProvinciaField, value) != true)) {
                    this.SiglaProvinciaField = value;
                    this.RaisePropertyChanged("SiglaProvincia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string Stato {
            get {
                return this.StatoField;
            }
            set {
                if ((object.ReferenceEquals(this.StatoField, value) != true)) {
                    this.StatoField = value;
                    this.RaisePropertyChanged("Stato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string SiglaStato {
            get {
                return this.SiglaStatoField;
            }
            set {
                if ((object.ReferenceEquals(this.SiglaStatoField, value) != true)) {
                    this.SiglaStatoField = value;
                    this.RaisePropertyChanged("SiglaStato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string LocalitaPostale {
            get {
                return this.LocalitaPostaleField;
            }
            set {
                if ((object.ReferenceEquals(this.LocalitaPostaleField, value) != true)) {
                    this.LocalitaPostaleField = value;
                    this.RaisePropertyChanged("LocalitaPostale");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=23)]
        public int FlagComuneLingua {
            get {
                return this.FlagComuneLinguaField;
            }
            set {
                if ((this.FlagComuneLinguaField.Equals(value) != true)) {
                    this.FlagComuneLinguaField = value;
                    this.RaisePropertyChanged("FlagComuneLingua");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=24)]
        public int FlagFrazioneLingua {
            get {
                return this.FlagFrazioneLinguaField;
            }
            set {
                if ((this.FlagFrazioneLinguaField.Equals(value) != true)) {
                    this.FlagFrazioneLinguaField = value;
                    this.RaisePropertyChanged("FlagFrazioneLingua");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=25)]
        public int FlagViaLingua {
            get {
                return this.FlagViaLinguaField;
            }
            set {
                if ((this.FlagViaLinguaField.Equals(value) != true)) {
                    this.FlagViaLinguaField = value;
                    this.RaisePropertyChanged("FlagViaLingua");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=26)]
        public string Cognome {
            get {
                return this.CognomeField;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeField, value) != true)) {
                    this.CognomeField = value;
                    this.RaisePropertyChanged("Cognome");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=27)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=28)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=29)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=30)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=31)]
        public PromoEngine.RALRIROFidelityWS.StatoNormalizzatore StatoNormalizzazione {
            get {
                return this.StatoNormalizzazioneField;
            }
            set {
                if ((this.StatoNormalizzazioneField.Equals(value) != true)) {
                    this.StatoNormalizzazioneField = value;
                    this.RaisePropertyChanged("StatoNormalizzazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=32)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=33)]
        public string CodiceNormalizzazione {
            get {
                return this.CodiceNormalizzazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceNormalizzazioneField, value) != true)) {
                    this.CodiceNormalizzazioneField = value;
                    this.RaisePropertyChanged("CodiceNormalizzazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=34)]
        public string SezioneCensimento {
            get {
                return this.SezioneCensimentoField;
            }
            set {
                if ((object.ReferenceEquals(this.SezioneCensimentoField, value) != true)) {
                    this.SezioneCensimentoField = value;
                    this.RaisePropertyChanged("SezioneCensimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=35)]
        public string WarningSezione {
            get {
                return this.WarningSezioneField;
            }
            set {
                if ((object.ReferenceEquals(this.WarningSezioneField, value) != true)) {
                    this.WarningSezioneField = value;
                    this.RaisePropertyChanged("WarningSezione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=36)]
        public string Presso {
            get {
                return this.PressoField;
            }
            set {
                if ((object.ReferenceEquals(this.PressoField, value) != true)) {
                    this.PressoField = value;
                    this.RaisePropertyChanged("Presso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=37)]
        public int CodCap {
            get {
                return this.CodCapField;
            }
            set {
                if ((this.CodCapField.Equals(value) != true)) {
                    this.CodCapField = value;
                    this.RaisePropertyChanged("CodCap");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=38)]
        public int CodProv {
            get {
                return this.CodProvField;
            }
            set {
                if ((this.CodProvField.Equals(value) != true)) {
                    this.CodProvField = value;
                    this.RaisePropertyChanged("CodProv");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=39)]
        public int CodLocalita {
            get {
                return this.CodLocalitaField;
            }
            set {
                if ((this.CodLocalitaField.Equals(value) != true)) {
                    this.CodLocalitaField = value;
                    this.RaisePropertyChanged("CodLocalita");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=40)]
        public int CodFrazione {
            get {
                return this.CodFrazioneField;
            }
            set {
                if ((this.CodFrazioneField.Equals(value) != true)) {
                    this.CodFrazioneField = value;
                    this.RaisePropertyChanged("CodFrazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=41)]
        public int CodDug {
            get {
                return this.CodDugField;
            }
            set {
                if ((this.CodDugField.Equals(value) != true)) {
                    this.CodDugField = value;
                    this.RaisePropertyChanged("CodDug");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=42)]
        public int CodVia {
            get {
                return this.CodViaField;
            }
            set {
                if ((this.CodViaField.Equals(value) != true)) {
                    this.CodViaField = value;
                    this.RaisePropertyChanged("CodVia");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AnagraficaResult", Namespace="http://velravia.rcsdirectdb.it/")]
    [System.SerializableAttribute()]
    public partial class AnagraficaResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int EsitoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PromoEngine.RALRIROFidelityWS.Anagrafica AnagraficaDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Esito {
            get {
                return this.EsitoField;
            }
            set {
                if ((this.EsitoField.Equals(value) != true)) {
                    this.EsitoField = value;
                    this.RaisePropertyChanged("Esito");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public PromoEngine.RALRIROFidelityWS.Anagrafica AnagraficaData {
            get {
                return this.AnagraficaDataField;
            }
            set {
                if ((object.ReferenceEquals(this.AnagraficaDataField, value) != true)) {
                    this.AnagraficaDataField = value;
                    this.RaisePropertyChanged("AnagraficaData");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NegozioResult", Namespace="http://velravia.rcsdirectdb.it/")]
    [System.SerializableAttribute()]
    public partial class NegozioResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int EsitoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PromoEngine.RALRIROFidelityWS.Negozio NegozioDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Esito {
            get {
                return this.EsitoField;
            }
            set {
                if ((this.EsitoField.Equals(value) != true)) {
                    this.EsitoField = value;
                    this.RaisePropertyChanged("Esito");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public PromoEngine.RALRIROFidelityWS.Negozio NegozioData {
            get {
                return this.NegozioDataField;
            }
            set {
                if ((object.ReferenceEquals(this.NegozioDataField, value) != true)) {
                    this.NegozioDataField = value;
                    this.RaisePropertyChanged("NegozioData");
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
