#pragma warning disable 1591

namespace Ber
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="EGBiztJarulekElozoEv")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class EGBiztJarulekElozoEv : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new EGBiztJarulekElozoEv object.
        /// </summary>
        public static EGBiztJarulekElozoEv CreateEGBiztJarulekElozoEv(global::System.Int32 id, global::System.Int32 jOGAZON, global::System.Int32 ho, global::System.Decimal rendszeresJarulekAlap, global::System.Decimal nemRendszeresJarulekAlap)
        {
            EGBiztJarulekElozoEv eGBiztJarulekElozoEv = new EGBiztJarulekElozoEv();
            eGBiztJarulekElozoEv.ID = id;
            eGBiztJarulekElozoEv.JOGAZON = jOGAZON;
            eGBiztJarulekElozoEv.Ho = ho;
            eGBiztJarulekElozoEv.RendszeresJarulekAlap = rendszeresJarulekAlap;
            eGBiztJarulekElozoEv.NemRendszeresJarulekAlap = nemRendszeresJarulekAlap;
            return eGBiztJarulekElozoEv;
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _JOGAZON = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Ho
        {
            get
            {
                return _Ho;
            }
            set
            {
                OnHoChanging(value);
                ReportPropertyChanging("Ho");
                _Ho = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal RendszeresJarulekAlap
        {
            get
            {
                return _RendszeresJarulekAlap;
            }
            set
            {
                OnRendszeresJarulekAlapChanging(value);
                ReportPropertyChanging("RendszeresJarulekAlap");
                _RendszeresJarulekAlap = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal NemRendszeresJarulekAlap
        {
            get
            {
                return _NemRendszeresJarulekAlap;
            }
            set
            {
                OnNemRendszeresJarulekAlapChanging(value);
                ReportPropertyChanging("NemRendszeresJarulekAlap");
                _NemRendszeresJarulekAlap = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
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
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY")]
        [global::System.Xml.Serialization.SoapIgnore()]
        public Ber.JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.JOGVISZONY>("DBForintBerModel.FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.JOGVISZONY>("DBForintBerModel.FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Ber.JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Ber.JOGVISZONY>("DBForintBerModel.FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Ber.JOGVISZONY>("DBForintBerModel.FK_EGBIZTJARULEK_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion
    }
}
