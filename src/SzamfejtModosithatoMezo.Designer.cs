namespace Ber {
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Core.EntityClient;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="SzamfejtModosithatoMezo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SzamfejtModosithatoMezo : EntityObject {
        /// <summary>
        /// Create a new SzamfejtModosithatoMezo object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mezoNev">Initial value of the MezoNev property.</param>
        /// <param name="mezoHosszuNev">Initial value of the MezoHosszuNev property.</param>
        /// <param name="kepernyoSorrend">Initial value of the KepernyoSorrend property.</param>
        public static SzamfejtModosithatoMezo CreateSzamfejtModosithatoMezo(int id, string mezoNev, string mezoHosszuNev, string kepernyoSorrend) {
            SzamfejtModosithatoMezo szamfejtModosithatoMezo = new SzamfejtModosithatoMezo();
            szamfejtModosithatoMezo.ID = id;
            szamfejtModosithatoMezo.MezoNev = mezoNev;
            szamfejtModosithatoMezo.MezoHosszuNev = mezoHosszuNev;
            szamfejtModosithatoMezo.KepernyoSorrend = kepernyoSorrend;
            return szamfejtModosithatoMezo;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        
        private int _ID;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        
        private string _MezoNev;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string MezoNev {
            get {
                return _MezoNev;
            }
            set {
                this.ReportPropertyChanging("MezoNev");
                _MezoNev = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MezoNev");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        
        private string _MezoHosszuNev;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string MezoHosszuNev {
            get {
                return _MezoHosszuNev;
            }
            set {
                this.ReportPropertyChanging("MezoHosszuNev");
                _MezoHosszuNev = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MezoHosszuNev");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        
        private string _KepernyoSorrend;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string KepernyoSorrend {
            get {
                return _KepernyoSorrend;
            }
            set {
                this.ReportPropertyChanging("KepernyoSorrend");
                _KepernyoSorrend = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("KepernyoSorrend");
            }
        }
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat")]
        public EntityCollection<SzamfejtModositottAdat> SzamfejtModositottAdat {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzamfejtModositottAdat>("DBForintBerModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzamfejtModositottAdat>("DBForintBerModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat", value);
                }
            }
        }
    }
}
