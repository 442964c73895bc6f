/*
 * Holds one EGBiztJarulekElozoEv row of the DBForintBerElozoEvModel model as a tracked entity with
 * five non-nullable scalars and one JOGVISZONY link through FK_EGBIZTJARULEK_JOGVISZONY. Because
 * no column is nullable, the factory takes all five values, so a single call yields a fully filled
 * object. Setters wrap StructuralObject validation in the tracker's changing and changed reports,
 * with partial hooks before and after. Only the key ID returns early when given the value it
 * already holds.
 */
namespace Ber.ElozoEviDB {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerElozoEvModel", Name="EGBiztJarulekElozoEv")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EGBiztJarulekElozoEv : EntityObject {
        /// <summary>
        /// Create a new EGBiztJarulekElozoEv object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="ho">Initial value of the Ho property.</param>
        /// <param name="rendszeresJarulekAlap">Initial value of the RendszeresJarulekAlap property.</param>
        /// <param name="nemRendszeresJarulekAlap">Initial value of the NemRendszeresJarulekAlap property.</param>
        public static EGBiztJarulekElozoEv CreateEGBiztJarulekElozoEv(global::System.Int32 id, global::System.Int32 jOGAZON, global::System.Int32 ho, global::System.Decimal rendszeresJarulekAlap, global::System.Decimal nemRendszeresJarulekAlap) {
            // CreateEGBiztJarulekElozoEv(10, 4, 3, 150000m, 0m) yields ID 10, JOGAZON 4, Ho 3 and
            // the two Decimal values as passed. The factory does not touch the JOGVISZONY
            // navigation.
            EGBiztJarulekElozoEv eGBiztJarulekElozoEv = new EGBiztJarulekElozoEv();
            eGBiztJarulekElozoEv.ID = id;
            eGBiztJarulekElozoEv.JOGAZON = jOGAZON;
            eGBiztJarulekElozoEv.Ho = ho;
            eGBiztJarulekElozoEv.RendszeresJarulekAlap = rendszeresJarulekAlap;
            eGBiztJarulekElozoEv.NemRendszeresJarulekAlap = nemRendszeresJarulekAlap;
            return eGBiztJarulekElozoEv;
        }
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                // Skips everything when the key is unchanged, so re-assigning the same ID neither
                // runs hooks nor marks the entity modified. A new key on an attached entity is
                // refused by the tracker.
                if (_ID != value) {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON {
            get {
                return _JOGAZON;
            }
            set {
                // JOGAZON is written even when equal to the stored value, so each assignment
                // reports a change.
                OnJOGAZONChanging(value);
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
                OnJOGAZONChanged();
            }
        }
        private global::System.Int32 _JOGAZON;
        partial void OnJOGAZONChanging(global::System.Int32 value);
        partial void OnJOGAZONChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Ho {
            get {
                return _Ho;
            }
            set {
                // Ho accepts any Int32 here. Nothing in this class limits its range, so 0 or 13 is
                // stored as given.
                OnHoChanging(value);
                ReportPropertyChanging("Ho");
                _Ho = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ho");
                OnHoChanged();
            }
        }
        private global::System.Int32 _Ho;
        partial void OnHoChanging(global::System.Int32 value);
        partial void OnHoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal RendszeresJarulekAlap {
            get {
                return _RendszeresJarulekAlap;
            }
            set {
                OnRendszeresJarulekAlapChanging(value);
                ReportPropertyChanging("RendszeresJarulekAlap");
                // Both Decimal values skip any equality check, so every assignment, even of the
                // same amount, runs both hooks and tells the tracker of a change.
                _RendszeresJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RendszeresJarulekAlap");
                OnRendszeresJarulekAlapChanged();
            }
        }
        private global::System.Decimal _RendszeresJarulekAlap;
        partial void OnRendszeresJarulekAlapChanging(global::System.Decimal value);
        partial void OnRendszeresJarulekAlapChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemRendszeresJarulekAlap {
            get {
                return _NemRendszeresJarulekAlap;
            }
            set {
                OnNemRendszeresJarulekAlapChanging(value);
                ReportPropertyChanging("NemRendszeresJarulekAlap");
                // Same path as RendszeresJarulekAlap. 0m is a valid stored value, and the property
                // cannot hold null.
                _NemRendszeresJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemRendszeresJarulekAlap");
                OnNemRendszeresJarulekAlapChanged();
            }
        }
        private global::System.Decimal _NemRendszeresJarulekAlap;
        partial void OnNemRendszeresJarulekAlapChanging(global::System.Decimal value);
        partial void OnNemRendszeresJarulekAlapChanged();
        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerElozoEvModel", "FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            get {
                // Value is null when the related JOGVISZONY is neither attached nor loaded. It can
                // be fetched with Load on JOGVISZONYReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerElozoEvModel.FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerElozoEvModel.FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            get {
                // Returns the EntityReference object itself, with its loading state and related
                // key, rather than the JOGVISZONY entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerElozoEvModel.FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY");
            }
            set {
                // The null guard means assigning null leaves the existing reference untouched. A
                // non-null reference object is bound to this entity by InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBForintBerElozoEvModel.FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
        #endregion

    }
}
