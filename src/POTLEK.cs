/*
 * Maps one row of the POTLEK entity type in the DBForintBerModel conceptual model onto an Entity
 * Framework EntityObject, so that an ObjectContext can track, load and save it. CreatePOTLEK
 * builds an instance with the four non-nullable members set, and the other scalar members keep
 * their type defaults. Every scalar setter places its field write between ReportPropertyChanging
 * and ReportPropertyChanged, which is how the context learns which members changed before
 * SaveChanges runs. SetValidValue checks each incoming value, and for strings its second argument
 * decides whether null is accepted. The three navigation properties keep no fields of their own:
 * they read and install one-to-many collections through the relationship manager, looked up by
 * association name and role name.
 */
namespace Ber
{
    #region Context
    
    /// <summary>
    /// Metadata information for the 'Ber.Store.POTLEK'.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="POTLEK")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class POTLEK : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new 'Ber.Store.POTLEK' entity.
        /// </summary>
        /// <param name="pOTAZON">Initial value of 'POTAZON' property.</param>
        /// <param name="tULORABA">Initial value of 'TULORABA' property.</param>
        /// <param name="pOTMOD">Initial value of 'POTMOD' property.</param>
        /// <param name="tulora100AlattAltMunkarend">Initial value of 'Tulora100AlattAltMunkarend' property.</param>
        public static POTLEK CreatePOTLEK(global::System.Int32 pOTAZON, global::System.Boolean tULORABA, global::System.String pOTMOD, global::System.Boolean tulora100AlattAltMunkarend)
        {
            // The object initializer goes through the property setters, not the fields, so the
            // factory's arguments are validated and reported like any later assignment. If pOTMOD
            // is null, the POTMOD setter throws and no instance is returned. If pOTAZON is 0, the
            // field's default, the key setter's equality check skips both notifications. The new
            // object is detached, so change tracking applies only after it is added to or attached
            // to a context.
            return new POTLEK
            {
                POTAZON = pOTAZON,
                TULORABA = tULORABA,
                POTMOD = pOTMOD,
                Tulora100AlattAltMunkarend = tulora100AlattAltMunkarend,
            };
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 POTAZON
        {
            // The getter returns the backing field directly, without calling into the context.
            get
            {
                return _POTAZON;
            }
            set
            {
                // Only the key setter compares before reporting. Writing the same key again does
                // nothing. A real change goes through ReportPropertyChanging, and the framework
                // rejects that for a key property once the entity is tracked in any state other
                // than Added.
                if (_POTAZON != value)
                {
                    ReportPropertyChanging("POTAZON");
                    // For a non-nullable Int32, SetValidValue hands the value back as it is, so
                    // every int value is accepted here.
                    _POTAZON = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("POTAZON");
                }
            }
        }
        /// <summary>
        /// Backing field of the entity key. EntityKeyProperty=true on the property marks this value
        /// as the identity the context uses to match this object to its row.
        /// </summary>
        private global::System.Int32 _POTAZON;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String POTNEV
        {
            get
            {
                return _POTNEV;
            }
            set
            {
                // This setter has no equality check, and neither does any other non-key setter
                // here, so assigning the current value still raises both notifications.
                ReportPropertyChanging("POTNEV");
                // Passing true lets null through, which matches IsNullable=true in the attribute.
                // The string is not trimmed or otherwise changed, so an empty string is stored as
                // given.
                _POTNEV = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("POTNEV");
            }
        }
        private global::System.String _POTNEV;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String POTLJELL
        {
            get
            {
                return _POTLJELL;
            }
            set
            {
                ReportPropertyChanging("POTLJELL");
                // This follows the same pattern as POTNEV: null is accepted and the field takes
                // the new value after the changing notification.
                _POTLJELL = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("POTLJELL");
            }
        }
        private global::System.String _POTLJELL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> TAVDIJBA
        {
            get
            {
                return _TAVDIJBA;
            }
            set
            {
                ReportPropertyChanging("TAVDIJBA");
                // SetValidValue passes nullable values through unchanged, so null stays null in
                // the field.
                _TAVDIJBA = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVDIJBA");
            }
        }
        private global::System.Nullable<global::System.Int32> _TAVDIJBA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> TAVDIJSP
        {
            get
            {
                return _TAVDIJSP;
            }
            set
            {
                ReportPropertyChanging("TAVDIJSP");
                // A nullable bool has three states. Code that reads this member has to treat null
                // separately from false.
                _TAVDIJSP = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVDIJSP");
            }
        }
        private global::System.Nullable<global::System.Boolean> _TAVDIJSP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> TAVDTTBE
        {
            get
            {
                return _TAVDTTBE;
            }
            set
            {
                ReportPropertyChanging("TAVDTTBE");
                // This follows the same nullable pass-through as TAVDIJSP. Here too, null stays
                // distinct from false.
                _TAVDTTBE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVDTTBE");
            }
        }
        private global::System.Nullable<global::System.Boolean> _TAVDTTBE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean TULORABA
        {
            get
            {
                return _TULORABA;
            }
            set
            {
                ReportPropertyChanging("TULORABA");
                // TULORABA is a non-nullable bool. An instance built without the factory therefore
                // holds false here until the member is set.
                _TULORABA = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TULORABA");
            }
        }
        private global::System.Boolean _TULORABA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> EUTUL48
        {
            get
            {
                return _EUTUL48;
            }
            set
            {
                ReportPropertyChanging("EUTUL48");
                // This is another nullable bool. An instance that was never assigned holds null,
                // not false.
                _EUTUL48 = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EUTUL48");
            }
        }
        private global::System.Nullable<global::System.Boolean> _EUTUL48;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String POTMOD
        {
            get
            {
                return _POTMOD;
            }
            set
            {
                ReportPropertyChanging("POTMOD");
                // Passing false makes SetValidValue throw on null. That check runs after
                // ReportPropertyChanging has already fired, and the field keeps its previous value
                // because the assignment never completes.
                _POTMOD = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("POTMOD");
            }
        }
        private global::System.String _POTMOD;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> POTSZORZO
        {
            get
            {
                return _POTSZORZO;
            }
            set
            {
                ReportPropertyChanging("POTSZORZO");
                // The value is a nullable Int16, so the range is -32768 to 32767 or null. Widening
                // to Int32 at a call site needs an explicit cast back to store it here.
                _POTSZORZO = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POTSZORZO");
            }
        }
        private global::System.Nullable<global::System.Int16> _POTSZORZO;
    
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
                ReportPropertyChanging("MODDATE");
                // The DateTime passes through SetValidValue unchanged, and null is allowed by the
                // attribute.
                _MODDATE = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private global::System.Nullable<global::System.DateTime> _MODDATE;
    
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
                ReportPropertyChanging("MODNEV");
                // This uses the same null-permitting string validation as POTNEV and POTLJELL.
                _MODNEV = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Tulora100AlattAltMunkarend
        {
            get
            {
                return _Tulora100AlattAltMunkarend;
            }
            set
            {
                ReportPropertyChanging("Tulora100AlattAltMunkarend");
                // This is a non-nullable bool, which is why the factory requires it. Without the
                // factory it starts at false.
                _Tulora100AlattAltMunkarend = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tulora100AlattAltMunkarend");
            }
        }
        /// <summary>
        /// This is the last scalar backing field. Each scalar field above is written only through
        /// its property setter, which keeps the change notifications in step with the stored value.
        /// </summary>
        private global::System.Boolean _Tulora100AlattAltMunkarend;
    
        #endregion
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_JOGPOTLEK_POTLEK", "JOGPOTLEK")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Ber.JOGPOTLEK> JOGPOTLEK
        {
            // Only the data contract serializer includes this collection, because XmlIgnore and
            // SoapIgnore keep XML and SOAP serializers from walking it. IsReference=true on the
            // class lets shared or circular references in the object graph serialize as references
            // instead of copies.
            get
            {
                // GetRelatedCollection returns the relationship manager's collection for the
                // JOGPOTLEK role of FK_JOGPOTLEK_POTLEK and creates an empty one on first access.
                // Both strings must match the model's association and role names exactly, or the
                // call throws.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Ber.JOGPOTLEK>("DBForintBerModel.FK_JOGPOTLEK_POTLEK", "JOGPOTLEK");
            }
            set
            {
                // A null value is ignored, so assigning null neither clears nor detaches related
                // rows. Any other value is handed to InitializeRelatedCollection, which installs
                // it as the collection for that role.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Ber.JOGPOTLEK>("DBForintBerModel.FK_JOGPOTLEK_POTLEK", "JOGPOTLEK", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_OLMBEALLITAS_POTLEK", "OLMImportBeallitas")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Ber.OLMImportBeallitas> OLMImportBeallitas
        {
            get
            {
                // This works the same way for the FK_OLMBEALLITAS_POTLEK association. Repeated
                // reads return the same collection held by the relationship manager, not a new one
                // each time.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Ber.OLMImportBeallitas>("DBForintBerModel.FK_OLMBEALLITAS_POTLEK", "OLMImportBeallitas");
            }
            set
            {
                // As with JOGPOTLEK, only a non-null collection is installed for the
                // OLMImportBeallitas role.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Ber.OLMImportBeallitas>("DBForintBerModel.FK_OLMBEALLITAS_POTLEK", "OLMImportBeallitas", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DBForintBerModel", "FK_BERPOTLEK_POTLEK", "SZBERPOT")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Ber.SZBERPOT> SZBERPOT
        {
            get
            {
                // The association name FK_BERPOTLEK_POTLEK differs from the property name
                // SZBERPOT. A rename in the model must be copied into this string and the matching
                // one in the setter, or the lookup throws.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Ber.SZBERPOT>("DBForintBerModel.FK_BERPOTLEK_POTLEK", "SZBERPOT");
            }
            set
            {
                // A null value is skipped here too, and the existing SZBERPOT collection stays in
                // place.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Ber.SZBERPOT>("DBForintBerModel.FK_BERPOTLEK_POTLEK", "SZBERPOT", value);
                }
            }
        }
        #endregion
    }
    
    #endregion
    
}
