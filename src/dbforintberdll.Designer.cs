namespace Ber
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="JOGPOTLEK")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGPOTLEK : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new JOGPOTLEK object.
        /// </summary>
        /// <param name="jOGPOTAZ">Initial value of the JOGPOTAZ property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="pOTAZON">Initial value of the POTAZON property.</param>
        public static JOGPOTLEK CreateJOGPOTLEK(global::System.Int32 jOGPOTAZ, global::System.Int32 jOGAZON, global::System.Int32 pOTAZON)
        {
            JOGPOTLEK jOGPOTLEK = new JOGPOTLEK();
            jOGPOTLEK.JOGPOTAZ = jOGPOTAZ;
            jOGPOTLEK.JOGAZON = jOGAZON;
            jOGPOTLEK.POTAZON = pOTAZON;
            return jOGPOTLEK;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGPOTAZ
        {
            get
            {
                return _JOGPOTAZ;
            }
            set
            {
                if (_JOGPOTAZ != value)
                {
                    OnJOGPOTAZChanging(value);
                    ReportPropertyChanging("JOGPOTAZ");
                    _JOGPOTAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("JOGPOTAZ");
                    OnJOGPOTAZChanged();
                }
            }
        }
        private global::System.Int32 _JOGPOTAZ;
        partial void OnJOGPOTAZChanging(global::System.Int32 value);
        partial void OnJOGPOTAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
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
        public global::System.Int32 POTAZON
        {
            get
            {
                return _POTAZON;
            }
            set
            {
                OnPOTAZONChanging(value);
                ReportPropertyChanging("POTAZON");
                _POTAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POTAZON");
                OnPOTAZONChanged();
            }
        }
        private global::System.Int32 _POTAZON;
        partial void OnPOTAZONChanging(global::System.Int32 value);
        partial void OnPOTAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> POTMERT
        {
            get
            {
                return _POTMERT;
            }
            set
            {
                OnPOTMERTChanging(value);
                ReportPropertyChanging("POTMERT");
                _POTMERT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POTMERT");
                OnPOTMERTChanged();
            }
        }
        private Nullable<global::System.Decimal> _POTMERT;
        partial void OnPOTMERTChanging(Nullable<global::System.Decimal> value);
        partial void OnPOTMERTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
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
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBForintBerModel.FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGPOTLEK_POTLEK", "POTLEK")]
        public POTLEK POTLEK
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<POTLEK>("DBForintBerModel.FK_JOGPOTLEK_POTLEK", "POTLEK").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<POTLEK>("DBForintBerModel.FK_JOGPOTLEK_POTLEK", "POTLEK").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<POTLEK> POTLEKReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<POTLEK>("DBForintBerModel.FK_JOGPOTLEK_POTLEK", "POTLEK");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<POTLEK>("DBForintBerModel.FK_JOGPOTLEK_POTLEK", "POTLEK", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="JOGTBELL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGTBELL : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new JOGTBELL object.
        /// </summary>
        /// <param name="jOGTBELLAZ">Initial value of the JOGTBELLAZ property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="eLLAZON">Initial value of the ELLAZON property.</param>
        public static JOGTBELL CreateJOGTBELL(global::System.Int32 jOGTBELLAZ, global::System.Int32 jOGAZON, global::System.Int32 eLLAZON)
        {
            JOGTBELL jOGTBELL = new JOGTBELL();
            jOGTBELL.JOGTBELLAZ = jOGTBELLAZ;
            jOGTBELL.JOGAZON = jOGAZON;
            jOGTBELL.ELLAZON = eLLAZON;
            return jOGTBELL;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGTBELLAZ
        {
            get
            {
                return _JOGTBELLAZ;
            }
            set
            {
                if (_JOGTBELLAZ != value)
                {
                    OnJOGTBELLAZChanging(value);
                    ReportPropertyChanging("JOGTBELLAZ");
                    _JOGTBELLAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("JOGTBELLAZ");
                    OnJOGTBELLAZChanged();
                }
            }
        }
        private global::System.Int32 _JOGTBELLAZ;
        partial void OnJOGTBELLAZChanging(global::System.Int32 value);
        partial void OnJOGTBELLAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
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
        public global::System.Int32 ELLAZON
        {
            get
            {
                return _ELLAZON;
            }
            set
            {
                OnELLAZONChanging(value);
                ReportPropertyChanging("ELLAZON");
                _ELLAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELLAZON");
                OnELLAZONChanged();
            }
        }
        private global::System.Int32 _ELLAZON;
        partial void OnELLAZONChanging(global::System.Int32 value);
        partial void OnELLAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ELLATAS
        {
            get
            {
                return _ELLATAS;
            }
            set
            {
                OnELLATASChanging(value);
                ReportPropertyChanging("ELLATAS");
                _ELLATAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELLATAS");
                OnELLATASChanged();
            }
        }
        private Nullable<global::System.Decimal> _ELLATAS;
        partial void OnELLATASChanging(Nullable<global::System.Decimal> value);
        partial void OnELLATASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ELTARTAZ
        {
            get
            {
                return _ELTARTAZ;
            }
            set
            {
                OnELTARTAZChanging(value);
                ReportPropertyChanging("ELTARTAZ");
                _ELTARTAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELTARTAZ");
                OnELTARTAZChanged();
            }
        }
        private Nullable<global::System.Int32> _ELTARTAZ;
        partial void OnELTARTAZChanging(Nullable<global::System.Int32> value);
        partial void OnELTARTAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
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
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGTBELL_TBELLATAS", "TBELLATAS")]
        public TBELLATAS TBELLATAS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("DBForintBerModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("DBForintBerModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBELLATAS> TBELLATASReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("DBForintBerModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBELLATAS>("DBForintBerModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_TBELLATAS_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_TBELLATAS_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_TBELLATAS_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("DBForintBerModel.FK_TBELLATAS_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("DBForintBerModel.FK_TBELLATAS_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
