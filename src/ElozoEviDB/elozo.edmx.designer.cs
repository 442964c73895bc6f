using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Ber
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DBForintBerModel", Name="VERZIO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class VERZIO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new VERZIO object.
        /// </summary>
        /// <param name="verzio1">Initial value of the Verzio1 property.</param>
        public static VERZIO CreateVERZIO(short verzio1)
        {
            VERZIO verzio = new VERZIO();
            verzio.Verzio1 = verzio1;
            return verzio;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 Verzio1
        {
            get
            {
                return _Verzio1;
            }
            set
            {
                if (_Verzio1 != value)
                {
                    ReportPropertyChanging("Verzio1");
                    _Verzio1 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Verzio1");
                }
            }
        }
        private global::System.Int16 _Verzio1;
    
        #endregion
    
    }
    #endregion
    
}
