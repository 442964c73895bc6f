/// <summary>
/// A csomaginformáció művelete (a program nem tölti ki)
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
public enum muvelet
{
    uj
}
