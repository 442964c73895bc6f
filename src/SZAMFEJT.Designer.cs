namespace Ber {
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Core.EntityClient;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class SZAMFEJT : EntityObject {
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool GyedetKoveto3GYKedv {
            get {
                return _GyedetKoveto3GYKedv;
            }
            set {
                this.ReportPropertyChanging("GyedetKoveto3GYKedv");
                _GyedetKoveto3GYKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GyedetKoveto3GYKedv");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public System.Nullable<System.DateTime> GyedetKoveto3GYKedvDatumtol {
            get {
                return _GyedetKoveto3GYKedvDatumtol;
            }
            set {
                this.ReportPropertyChanging("GyedetKoveto3GYKedvDatumtol");
                _GyedetKoveto3GYKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GyedetKoveto3GYKedvDatumtol");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public System.Nullable<System.DateTime> GyedetKoveto3GYKedvDatumig {
            get {
                return _GyedetKoveto3GYKedvDatumig;
            }
            set {
                this.ReportPropertyChanging("GyedetKoveto3GYKedvDatumig");
                _GyedetKoveto3GYKedvDatumig = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GyedetKoveto3GYKedvDatumig");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public System.Nullable<decimal> GyedetKoveto3GYKedvOsszeg {
            get {
                return _GyedetKoveto3GYKedvOsszeg;
            }
            set {
                this.ReportPropertyChanging("GyedetKoveto3GYKedvOsszeg");
                _GyedetKoveto3GYKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GyedetKoveto3GYKedvOsszeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public System.Nullable<decimal> SzakkepzesiGyedetKoveto3GYKedvOsszeg {
            get {
                return _SzakkepzesiGyedetKoveto3GYKedvOsszeg;
            }
            set {
                this.ReportPropertyChanging("SzakkepzesiGyedetKoveto3GYKedvOsszeg");
                _SzakkepzesiGyedetKoveto3GYKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiGyedetKoveto3GYKedvOsszeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public System.Nullable<decimal> KIVAGyedetKoveto3GY3EvKedvOsszeg {
            get {
                return _KIVAGyedetKoveto3GY3EvKedvOsszeg;
            }
            set {
                this.ReportPropertyChanging("KIVAGyedetKoveto3GY3EvKedvOsszeg");
                _KIVAGyedetKoveto3GY3EvKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAGyedetKoveto3GY3EvKedvOsszeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public System.Nullable<decimal> KIVAGyedetKoveto3GY2EvKedvOsszeg {
            get {
                return _KIVAGyedetKoveto3GY2EvKedvOsszeg;
            }
            set {
                this.ReportPropertyChanging("KIVAGyedetKoveto3GY2EvKedvOsszeg");
                _KIVAGyedetKoveto3GY2EvKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAGyedetKoveto3GY2EvKedvOsszeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal TBEllatas_TGYESSZJAEloleg {
            get {
                return _TBEllatas_TGYESSZJAEloleg;
            }
            set {
                this.ReportPropertyChanging("TBEllatas_TGYESSZJAEloleg");
                _TBEllatas_TGYESSZJAEloleg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllatas_TGYESSZJAEloleg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal TBEllatas_TappenzSZJAEloleg {
            get {
                return _TBEllatas_TappenzSZJAEloleg;
            }
            set {
                this.ReportPropertyChanging("TBEllatas_TappenzSZJAEloleg");
                _TBEllatas_TappenzSZJAEloleg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllatas_TappenzSZJAEloleg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal TBEllatas_BTappenzSZJAEloleg {
            get {
                return _TBEllatas_BTappenzSZJAEloleg;
            }
            set {
                this.ReportPropertyChanging("TBEllatas_BTappenzSZJAEloleg");
                _TBEllatas_BTappenzSZJAEloleg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllatas_BTappenzSZJAEloleg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal TBEllatas_GYEDSZJAEloleg {
            get {
                return _TBEllatas_GYEDSZJAEloleg;
            }
            set {
                this.ReportPropertyChanging("TBEllatas_GYEDSZJAEloleg");
                _TBEllatas_GYEDSZJAEloleg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllatas_GYEDSZJAEloleg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal TBEllatas_GYEDNyugdijjarulekOsszeg {
            get {
                return _TBEllatas_GYEDNyugdijjarulekOsszeg;
            }
            set {
                this.ReportPropertyChanging("TBEllatas_GYEDNyugdijjarulekOsszeg");
                _TBEllatas_GYEDNyugdijjarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllatas_GYEDNyugdijjarulekOsszeg");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal CsaladiKedvSZJAIgenybeNemVett {
            get {
                return _CsaladiKedvSZJAIgenybeNemVett;
            }
            set {
                this.ReportPropertyChanging("CsaladiKedvSZJAIgenybeNemVett");
                _CsaladiKedvSZJAIgenybeNemVett = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvSZJAIgenybeNemVett");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public System.Nullable<decimal> BetegSzabadsagOra {
            get {
                return _BetegSzabadsagOra;
            }
            set {
                this.ReportPropertyChanging("BetegSzabadsagOra");
                _BetegSzabadsagOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegSzabadsagOra");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public System.Nullable<decimal> KeziBetegSzabadsagOra {
            get {
                return _KeziBetegSzabadsagOra;
            }
            set {
                this.ReportPropertyChanging("KeziBetegSzabadsagOra");
                _KeziBetegSzabadsagOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziBetegSzabadsagOra");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public System.Nullable<int> BerelolegLevonasAzonosito {
            get {
                return _BerelolegLevonasAzonosito;
            }
            set {
                this.ReportPropertyChanging("BerelolegLevonasAzonosito");
                _BerelolegLevonasAzonosito = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BerelolegLevonasAzonosito");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal EHO27MunkaltatoOsszevonandoAlap {
            get {
                return _EHO27MunkaltatoOsszevonandoAlap;
            }
            set {
                this.ReportPropertyChanging("EHO27MunkaltatoOsszevonandoAlap");
                _EHO27MunkaltatoOsszevonandoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EHO27MunkaltatoOsszevonandoAlap");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal NemFizTavNapokAmiMunkanapSzemelyesNaptarban {
            get {
                return _NemFizTavNapokAmiMunkanapSzemelyesNaptarban;
            }
            set {
                this.ReportPropertyChanging("NemFizTavNapokAmiMunkanapSzemelyesNaptarban");
                _NemFizTavNapokAmiMunkanapSzemelyesNaptarban = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemFizTavNapokAmiMunkanapSzemelyesNaptarban");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public System.Nullable<decimal> FelmentesiIdoreEsoUnnepnapokOraberesnek {
            get {
                return _FelmentesiIdoreEsoUnnepnapokOraberesnek;
            }
            set {
                this.ReportPropertyChanging("FelmentesiIdoreEsoUnnepnapokOraberesnek");
                _FelmentesiIdoreEsoUnnepnapokOraberesnek = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FelmentesiIdoreEsoUnnepnapokOraberesnek");
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBForintBerModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZAMFEJT_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_SZAMFEJT_KTGHELY", "KTGHELY").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_SZAMFEJT_KTGHELY", "KTGHELY").Value = value;
            }
        }
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<KTGHELY> KTGHELYReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("DBForintBerModel.FK_SZAMFEJT_KTGHELY", "KTGHELY");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("DBForintBerModel.FK_SZAMFEJT_KTGHELY", "KTGHELY", value);
                }
            }
        }
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZAMFEJT_LEVONAS", "Levonas")]
        public Levonas Levonas {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("DBForintBerModel.FK_SZAMFEJT_LEVONAS", "Levonas").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("DBForintBerModel.FK_SZAMFEJT_LEVONAS", "Levonas").Value = value;
            }
        }
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<Levonas> LevonasReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("DBForintBerModel.FK_SZAMFEJT_LEVONAS", "Levonas");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Levonas>("DBForintBerModel.FK_SZAMFEJT_LEVONAS", "Levonas", value);
                }
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_NORA_SZAMFEJT", "NORA")]
        public NORA NORA {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("DBForintBerModel.FK_NORA_SZAMFEJT", "NORA").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("DBForintBerModel.FK_NORA_SZAMFEJT", "NORA").Value = value;
            }
        }
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<NORA> NORAReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("DBForintBerModel.FK_NORA_SZAMFEJT", "NORA");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NORA>("DBForintBerModel.FK_NORA_SZAMFEJT", "NORA", value);
                }
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT")]
        public EntityCollection<SZBERPOT> SZBERPOT {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZBERPOT>("DBForintBerModel.FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZBERPOT>("DBForintBerModel.FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT", value);
                }
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JUTTATAS_SZAMFEJTES", "SZEJUT")]
        public EntityCollection<SZEJUT> SZEJUT {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEJUT>("DBForintBerModel.FK_JUTTATAS_SZAMFEJTES", "SZEJUT");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEJUT>("DBForintBerModel.FK_JUTTATAS_SZAMFEJTES", "SZEJUT", value);
                }
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat")]
        public EntityCollection<SzamfejtModositottAdat> SzamfejtModositottAdat {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzamfejtModositottAdat>("DBForintBerModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzamfejtModositottAdat>("DBForintBerModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat", value);
                }
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZLEVONAS_SZAMFEJTES", "SZLEVON")]
        public EntityCollection<SZLEVON> SZLEVON {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZLEVON>("DBForintBerModel.FK_SZLEVONAS_SZAMFEJTES", "SZLEVON");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZLEVON>("DBForintBerModel.FK_SZLEVONAS_SZAMFEJTES", "SZLEVON", value);
                }
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND")]
        public EntityCollection<SZNEMREND> SZNEMREND {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZNEMREND>("DBForintBerModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZNEMREND>("DBForintBerModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND", value);
                }
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZTAVOKTATAS_SZAMFEJTES", "SZTAVOL")]
        public EntityCollection<SZTAVOL> SZTAVOL {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTAVOL>("DBForintBerModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZTAVOL");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTAVOL>("DBForintBerModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZTAVOL", value);
                }
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL")]
        public EntityCollection<SZTBEL> SZTBEL {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTBEL>("DBForintBerModel.FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTBEL>("DBForintBerModel.FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL", value);
                }
            }
        }
    }
}
