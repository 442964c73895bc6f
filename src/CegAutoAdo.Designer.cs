#pragma warning disable 1591

namespace Ber
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="CegAutoAdo")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CegAutoAdo : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CegAutoAdo object.
        /// </summary>
        public static CegAutoAdo CreateCegAutoAdo(global::System.Int32 id, global::System.DateTime tol, global::System.DateTime ig, global::System.Int32 kW, global::System.Int32 kornyVedelmiOsztaly, global::System.Decimal tulajdoniHanyad, global::System.Boolean nyilvNemSzerepel, global::System.Decimal haviAdoOsszege, global::System.String vAzon)
        {
            CegAutoAdo cegAutoAdo = new CegAutoAdo();
            cegAutoAdo.ID = id;
            cegAutoAdo.Tol = tol;
            cegAutoAdo.Ig = ig;
            cegAutoAdo.KW = kW;
            cegAutoAdo.KornyVedelmiOsztaly = kornyVedelmiOsztaly;
            cegAutoAdo.TulajdoniHanyad = tulajdoniHanyad;
            cegAutoAdo.NyilvNemSzerepel = nyilvNemSzerepel;
            cegAutoAdo.HaviAdoOsszege = haviAdoOsszege;
            cegAutoAdo.VAzon = vAzon;
            return cegAutoAdo;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Rendszam
        {
            get
            {
                return _Rendszam;
            }
            set
            {
                OnRendszamChanging(value);
                ReportPropertyChanging("Rendszam");
                _Rendszam = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Tol
        {
            get
            {
                return _Tol;
            }
            set
            {
                OnTolChanging(value);
                ReportPropertyChanging("Tol");
                _Tol = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Ig
        {
            get
            {
                return _Ig;
            }
            set
            {
                OnIgChanging(value);
                ReportPropertyChanging("Ig");
                _Ig = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 KW
        {
            get
            {
                return _KW;
            }
            set
            {
                OnKWChanging(value);
                ReportPropertyChanging("KW");
                _KW = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 KornyVedelmiOsztaly
        {
            get
            {
                return _KornyVedelmiOsztaly;
            }
            set
            {
                OnKornyVedelmiOsztalyChanging(value);
                ReportPropertyChanging("KornyVedelmiOsztaly");
                _KornyVedelmiOsztaly = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal TulajdoniHanyad
        {
            get
            {
                return _TulajdoniHanyad;
            }
            set
            {
                OnTulajdoniHanyadChanging(value);
                ReportPropertyChanging("TulajdoniHanyad");
                _TulajdoniHanyad = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean NyilvNemSzerepel
        {
            get
            {
                return _NyilvNemSzerepel;
            }
            set
            {
                OnNyilvNemSzerepelChanging(value);
                ReportPropertyChanging("NyilvNemSzerepel");
                _NyilvNemSzerepel = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal HaviAdoOsszege
        {
            get
            {
                return _HaviAdoOsszege;
            }
            set
            {
                OnHaviAdoOsszegeChanging(value);
                ReportPropertyChanging("HaviAdoOsszege");
                _HaviAdoOsszege = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                OnVAzonChanging(value);
                ReportPropertyChanging("VAzon");
                _VAzon = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_CEGAUTOADO_VALLALAT", "VALLAL")]
        [global::System.Xml.Serialization.SoapIgnore()]
        public Ber.VALLAL VALLAL
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.VALLAL>("DBForintBerModel.FK_CEGAUTOADO_VALLALAT", "VALLAL").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.VALLAL>("DBForintBerModel.FK_CEGAUTOADO_VALLALAT", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Ber.VALLAL> VALLALReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.VALLAL>("DBForintBerModel.FK_CEGAUTOADO_VALLALAT", "VALLAL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.VALLAL>("DBForintBerModel.FK_CEGAUTOADO_VALLALAT", "VALLAL", value);
                }
            }
        }

        #endregion
    }
}
