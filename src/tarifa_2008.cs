/*
 * Maps the wage-tariff XML for XmlSerializer. Because there is no XmlRoot attribute, the root
 * element must be named tarifa_2008. The borito element holds repeated adatlap and data elements
 * without wrappers. Each adatlap holds data fields and adatsor rows. Each field keeps its name
 * attribute and its element text in Value.
 */
using System.Xml.Serialization;

namespace Ber.Tarifa
{
    /// <summary>
    /// A bértarifa adatszolgáltatás XML-je: borító, adatlap, adatsorok, mezők (név és érték)
    /// </summary>
    public class tarifa_2008
    {
        public borito borito;
    }

    public class borito
    {
        [XmlElement("adatlap")]
        public lap[] adatlap;
        [XmlElement("data")]
        public field[] data;
    }

    public class lap
    {
        [XmlElement("data")]
        public field[] data;
        [XmlElement("adatsor")]
        public datarow[] adatsor;
    }

    public class datarow
    {
        [XmlElement("data")]
        public field[] data;
    }

    public class field
    {
        [XmlAttribute]
        public string name;
        [XmlText]
        public string Value;
    }
}
