/*
 * Represents one CegAutoAdo row of the DBForintBerElozoEvModel model as a tracked entity linked to
 * a single VALLAL through FK_CEGAUTOADO_VALLALAT. The factory takes exactly the nine non-nullable
 * columns, so an object built with it has a value for each of them, while Rendszam, MODDATE and
 * MODNEV start null. Each scalar setter runs its partial Changing hook, the tracker's changing
 * report, StructuralObject validation, the changed report and the Changed hook, in that order.
 * Only the key ID skips all of this when the new value equals the stored one. VAzon is the one
 * string column that rejects null.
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
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerElozoEvModel", Name="CegAutoAdo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CegAutoAdo : EntityObject {
        /// <summary>
        /// Create a new CegAutoAdo object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="tol">Initial value of the Tol property.</param>
        /// <param name="ig">Initial value of the Ig property.</param>
        /// <param name="kW">Initial value of the KW property.</param>
        /// <param name="kornyVedelmiOsztaly">Initial value of the KornyVedelmiOsztaly property.</param>
        /// <param name="tulajdoniHanyad">Initial value of the TulajdoniHanyad property.</param>
        /// <param name="nyilvNemSzerepel">Initial value of the NyilvNemSzerepel property.</param>
        /// <param name="haviAdoOsszege">Initial value of the HaviAdoOsszege property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        public static CegAutoAdo CreateCegAutoAdo(global::System.Int32 id, global::System.DateTime tol, global::System.DateTime ig, global::System.Int32 kW, global::System.Int32 kornyVedelmiOsztaly, global::System.Decimal tulajdoniHanyad, global::System.Boolean nyilvNemSzerepel, global::System.Decimal haviAdoOsszege, global::System.String vAzon) {
            // Arguments are assigned in parameter order, each through its own setter, so hooks and
            // notifications fire for every non-key argument. With id 0 the ID setter does nothing,
            // because the new object's field already holds 0.
            CegAutoAdo cegAutoAdo = new CegAutoAdo();
            cegAutoAdo.ID = id;
            cegAutoAdo.Tol = tol;
            // Tol and Ig are stored exactly as passed. Nothing here relates the two values to each
            // other, so an Ig earlier than Tol is kept unchanged.
            cegAutoAdo.Ig = ig;
            cegAutoAdo.KW = kW;
            cegAutoAdo.KornyVedelmiOsztaly = kornyVedelmiOsztaly;
            cegAutoAdo.TulajdoniHanyad = tulajdoniHanyad;
            cegAutoAdo.NyilvNemSzerepel = nyilvNemSzerepel;
            cegAutoAdo.HaviAdoOsszege = haviAdoOsszege;
            // VAzon is assigned last. Passing null makes its setter throw after the other eight
            // properties are already set, and the factory then returns nothing.
            cegAutoAdo.VAzon = vAzon;
            return cegAutoAdo;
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
                // Comparing first keeps a repeated assignment of the same key silent. Any
                // different value goes to the tracker, which refuses key changes on an entity
                // attached to a context.
                if (_ID != value) {
                    // The Changing hook sees the new value while _ID still holds the old one, so
                    // it can veto the change by throwing before the tracker records anything.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Rendszam {
            get {
                return _Rendszam;
            }
            set {
                OnRendszamChanging(value);
                ReportPropertyChanging("Rendszam");
                // The true flag lets Rendszam be null. A non-null string is stored as given, with
                // no trimming or length check in this setter.
                _Rendszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Rendszam");
                OnRendszamChanged();
            }
        }
        private global::System.String _Rendszam;
        partial void OnRendszamChanging(global::System.String value);
        partial void OnRendszamChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Tol {
            get {
                return _Tol;
            }
            set {
                OnTolChanging(value);
                ReportPropertyChanging("Tol");
                // DateTime is a value type, so validation has nothing to reject and returns the
                // value unchanged. A default DateTime is accepted like any other value.
                _Tol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tol");
                OnTolChanged();
            }
        }
        private global::System.DateTime _Tol;
        partial void OnTolChanging(global::System.DateTime value);
        partial void OnTolChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Ig {
            get {
                return _Ig;
            }
            set {
                OnIgChanging(value);
                ReportPropertyChanging("Ig");
                _Ig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ig");
                OnIgChanged();
            }
        }
        private global::System.DateTime _Ig;
        partial void OnIgChanging(global::System.DateTime value);
        partial void OnIgChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 KW {
            get {
                return _KW;
            }
            set {
                OnKWChanging(value);
                ReportPropertyChanging("KW");
                // KW is a plain Int32 with no range check in this class, so 0 or a negative number
                // is stored as given. The Changing hook is the point that runs before the tracker
                // is notified.
                _KW = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KW");
                OnKWChanged();
            }
        }
        private global::System.Int32 _KW;
        partial void OnKWChanging(global::System.Int32 value);
        partial void OnKWChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 KornyVedelmiOsztaly {
            get {
                return _KornyVedelmiOsztaly;
            }
            set {
                OnKornyVedelmiOsztalyChanging(value);
                ReportPropertyChanging("KornyVedelmiOsztaly");
                // Same path as KW. Any Int32 is stored, and the factory requires a value even when
                // the caller has no meaningful one.
                _KornyVedelmiOsztaly = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KornyVedelmiOsztaly");
                OnKornyVedelmiOsztalyChanged();
            }
        }
        private global::System.Int32 _KornyVedelmiOsztaly;
        partial void OnKornyVedelmiOsztalyChanging(global::System.Int32 value);
        partial void OnKornyVedelmiOsztalyChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TulajdoniHanyad {
            get {
                return _TulajdoniHanyad;
            }
            set {
                OnTulajdoniHanyadChanging(value);
                ReportPropertyChanging("TulajdoniHanyad");
                // No rounding happens in memory: 0.333m is stored as exactly 0.333m. Assigning the
                // same amount again still reports a change, because there is no equality check.
                _TulajdoniHanyad = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TulajdoniHanyad");
                OnTulajdoniHanyadChanged();
            }
        }
        private global::System.Decimal _TulajdoniHanyad;
        partial void OnTulajdoniHanyadChanging(global::System.Decimal value);
        partial void OnTulajdoniHanyadChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NyilvNemSzerepel {
            get {
                return _NyilvNemSzerepel;
            }
            set {
                OnNyilvNemSzerepelChanging(value);
                ReportPropertyChanging("NyilvNemSzerepel");
                // Being non-nullable, NyilvNemSzerepel reads false on a new object until a value
                // is assigned.
                _NyilvNemSzerepel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyilvNemSzerepel");
                OnNyilvNemSzerepelChanged();
            }
        }
        private global::System.Boolean _NyilvNemSzerepel;
        partial void OnNyilvNemSzerepelChanging(global::System.Boolean value);
        partial void OnNyilvNemSzerepelChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal HaviAdoOsszege {
            get {
                return _HaviAdoOsszege;
            }
            set {
                OnHaviAdoOsszegeChanging(value);
                ReportPropertyChanging("HaviAdoOsszege");
                // Follows the same decimal path as TulajdoniHanyad. Setting 12000m twice raises
                // two pairs of change reports.
                _HaviAdoOsszege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HaviAdoOsszege");
                OnHaviAdoOsszegeChanged();
            }
        }
        private global::System.Decimal _HaviAdoOsszege;
        partial void OnHaviAdoOsszegeChanging(global::System.Decimal value);
        partial void OnHaviAdoOsszegeChanged();
        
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
                // MODDATE and MODNEV are nullable and left null by the factory. No setter in this
                // class fills them when other properties change.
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
                // Like Rendszam, the true flag lets MODNEV be cleared to null.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VAzon {
            get {
                return _VAzon;
            }
            set {
                OnVAzonChanging(value);
                ReportPropertyChanging("VAzon");
                // The false flag declares VAzon non-nullable, so null makes SetValidValue throw a
                // ConstraintException. By then OnVAzonChanging and the changing report have
                // already run, while the field keeps its previous value.
                _VAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
                OnVAzonChanged();
            }
        }
        private global::System.String _VAzon;
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();
        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerElozoEvModel", "FK_CEGAUTOADO_VALLALAT", "VALLAL")]
        public VALLAL VALLAL {
            get {
                // Resolves the VALLAL role of FK_CEGAUTOADO_VALLALAT. Assigning another VALLAL
                // re-points the relationship, and assigning null removes it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerElozoEvModel.FK_CEGAUTOADO_VALLALAT", "VALLAL").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerElozoEvModel.FK_CEGAUTOADO_VALLALAT", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference {
            get {
                // The reference object exposes loading state and the related key, which are usable
                // even when the VALLAL entity itself has not been fetched.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBForintBerElozoEvModel.FK_CEGAUTOADO_VALLALAT", "VALLAL");
            }
            set {
                // Null is ignored here, unlike the VALLAL property above, where null clears the
                // link.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("DBForintBerElozoEvModel.FK_CEGAUTOADO_VALLALAT", "VALLAL", value);
                }
            }
        }
        #endregion

    }
}
