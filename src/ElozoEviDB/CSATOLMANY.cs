/*
 * Maps one CSATOLMANY row of the DBForintBerElozoEvModel model onto a change-tracked Entity
 * Framework object. Scalar setters run in a fixed order: a partial Changing hook, the tracker's
 * changing report, StructuralObject validation and storage, the changed report, then a partial
 * Changed hook. The static factory fills only the two non-nullable columns, so ICON, FAJLNEV,
 * FajlPath, MODDATE, MODNEV and UjOszlop start null. The JOGVISZONY property pair reads and writes
 * one related entity through the relationship manager, using the relationship
 * FK_CSATOLMANY_JOGVISZONY and the target role JOGVISZONY.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerElozoEvModel", Name="CSATOLMANY")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CSATOLMANY : EntityObject {
        /// <summary>
        /// Create a new CSATOLMANY object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        public static CSATOLMANY CreateCSATOLMANY(global::System.Int32 id, global::System.Int32 jOGAZON) {
            // Values go through the property setters, so hooks and notifications run.
            // CreateCSATOLMANY(7, 3) returns ID 7 and JOGAZON 3 with every nullable column null.
            // CreateCSATOLMANY(0, 3) skips the whole ID setter body because the new object's field
            // already holds 0.
            CSATOLMANY cSATOLMANY = new CSATOLMANY();
            cSATOLMANY.ID = id;
            cSATOLMANY.JOGAZON = jOGAZON;
            return cSATOLMANY;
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
                // Only the key compares before writing. Assigning the value it already holds does
                // nothing: no hook runs, no notification fires and the entity is not marked
                // modified. A different value reaches the tracker, which refuses key changes on an
                // entity attached to a context.
                if (_ID != value) {
                    // The hook runs while the old value is still stored, so an implementation can
                    // inspect or reject the incoming value. When no implementation exists, the C#
                    // compiler drops the call.
                    OnIDChanging(value);
                    // The changing report has to come before the assignment so the tracker can
                    // capture the original value. The changed report after it marks the property
                    // modified and raises PropertyChanged.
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
                // Unlike ID, JOGAZON has no equality check. Assigning 3 over an existing 3 still
                // runs both hooks and both reports.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] ICON {
            get {
                // GetValidValue hands back a copy of the stored array. Editing the returned bytes
                // leaves the tracked value unchanged, so ICON only changes when a new array is
                // assigned.
                return StructuralObject.GetValidValue(_ICON);
            }
            set {
                OnICONChanging(value);
                ReportPropertyChanging("ICON");
                // The true flag declares the column nullable, so null is stored as null instead of
                // throwing. The string setters below use the same flag, which lets FAJLNEV,
                // FajlPath, MODNEV and UjOszlop be cleared.
                _ICON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ICON");
                OnICONChanged();
            }
        }
        private global::System.Byte[] _ICON;
        partial void OnICONChanging(global::System.Byte[] value);
        partial void OnICONChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FAJLNEV {
            get {
                return _FAJLNEV;
            }
            set {
                OnFAJLNEVChanging(value);
                ReportPropertyChanging("FAJLNEV");
                _FAJLNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FAJLNEV");
                OnFAJLNEVChanged();
            }
        }
        private global::System.String _FAJLNEV;
        partial void OnFAJLNEVChanging(global::System.String value);
        partial void OnFAJLNEVChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FajlPath {
            get {
                return _FajlPath;
            }
            set {
                OnFajlPathChanging(value);
                ReportPropertyChanging("FajlPath");
                _FajlPath = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FajlPath");
                OnFajlPathChanged();
            }
        }
        private global::System.String _FajlPath;
        partial void OnFajlPathChanging(global::System.String value);
        partial void OnFajlPathChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE {
            get {
                return _MODDATE;
            }
            set {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                // A nullable DateTime passes validation unchanged, and null leaves MODDATE empty.
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV {
            get {
                return _MODNEV;
            }
            set {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UjOszlop {
            get {
                return _UjOszlop;
            }
            set {
                OnUjOszlopChanging(value);
                ReportPropertyChanging("UjOszlop");
                _UjOszlop = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UjOszlop");
                OnUjOszlopChanged();
            }
        }
        private global::System.String _UjOszlop;
        partial void OnUjOszlopChanging(global::System.String value);
        partial void OnUjOszlopChanged();
        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerElozoEvModel", "FK_CSATOLMANY_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY {
            get {
                // Looks up the related end by relationship name and target role. Value is null
                // when no JOGVISZONY is attached or loaded for this entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerElozoEvModel.FK_CSATOLMANY_JOGVISZONY", "JOGVISZONY").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerElozoEvModel.FK_CSATOLMANY_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference {
            get {
                // Returns the EntityReference itself rather than the entity, which gives access to
                // Load, IsLoaded and EntityKey for the related JOGVISZONY.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerElozoEvModel.FK_CSATOLMANY_JOGVISZONY", "JOGVISZONY");
            }
            set {
                // A null assignment is ignored and leaves the existing reference in place. A
                // non-null reference object is bound to this entity's relationship manager by
                // InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBForintBerElozoEvModel.FK_CSATOLMANY_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
        #endregion

    }
}
