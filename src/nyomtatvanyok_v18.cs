using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[System.Xml.Serialization.XmlRootAttribute("nyomtatvanyok", Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable=false)]
public class nyomtatvanyok {
    
    private csomaginformacio csomaginformacioField;
    
    private abev abevField;
    
    private nyomtatvany[] nyomtatvanyField;

    public csomaginformacio csomaginformacio {
        get {
            return this.csomaginformacioField;
        }
        set {
            this.csomaginformacioField = value;
        }
    }
    
    /// <remarks/>
    public abev abev {
        get {
            return this.abevField;
        }
        set {
            this.abevField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("nyomtatvany")]
    public nyomtatvany[] nyomtatvany {
        get {
            return this.nyomtatvanyField;
        }
        set {
            this.nyomtatvanyField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[System.Xml.Serialization.XmlRootAttribute("csomaginformacio", Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable=false)]
public class csomaginformacio {
    
    private muvelet muveletField;

    private bool muveletFieldSpecified;

    /// <remarks/>
    public muvelet muvelet {
        get {
            return this.muveletField;
        }
        set {
            this.muveletField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool muveletSpecified {
        get {
            return this.muveletFieldSpecified;
        }
        set {
            this.muveletFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[System.Xml.Serialization.XmlRootAttribute("abev", Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable=false)]
public class abev {
    
    private int hibakszamaField;
    
    private string hashField;

    private string programverzioField;

    /// <remarks/>
    public int hibakszama {
        get {
            return this.hibakszamaField;
        }
        set {
            this.hibakszamaField = value;
        }
    }
    
    /// <remarks/>
    public string hash {
        get {
            return this.hashField;
        }
        set {
            this.hashField = value;
        }
    }

    /// <remarks/>
    public string programverzio {
        get {
            return this.programverzioField;
        }
        set {
            this.programverzioField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[System.Xml.Serialization.XmlRootAttribute("nyomtatvany", Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable=false)]
public class nyomtatvany {
    
    private nyomtatvanyinformacio nyomtatvanyinformacioField;
    
    private mezo[] mezokField;

    /// <remarks/>
    public nyomtatvanyinformacio nyomtatvanyinformacio {
        get {
            return this.nyomtatvanyinformacioField;
        }
        set {
            this.nyomtatvanyinformacioField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("mezo", IsNullable=false)]
    public mezo[] mezok {
        get {
            return this.mezokField;
        }
        set {
            this.mezokField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[System.Xml.Serialization.XmlRootAttribute("nyomtatvanyinformacio", Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable=false)]
public class nyomtatvanyinformacio {

    private string nyomtatvanyazonositoField;

    private string nyomtatvanyverzioField;

    private adozo adozoField;

    private object itemField;

    private idoszak idoszakField;

    private string megjegyzesField;

    private string datfileField;

    /// <remarks/>
    public string nyomtatvanyazonosito {
        get {
            return this.nyomtatvanyazonositoField;
        }
        set {
            this.nyomtatvanyazonositoField = value;
        }
    }

    /// <remarks/>
    public string nyomtatvanyverzio {
        get {
            return this.nyomtatvanyverzioField;
        }
        set {
            this.nyomtatvanyverzioField = value;
        }
    }

    /// <remarks/>
    public adozo adozo {
        get {
            return this.adozoField;
        }
        set {
            this.adozoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("munkavallalo", typeof(munkavallalo))]
    [System.Xml.Serialization.XmlElementAttribute("albizonylatazonositas", typeof(albizonylatazonositas))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }

    /// <remarks/>
    public idoszak idoszak {
        get {
            return this.idoszakField;
        }
        set {
            this.idoszakField = value;
        }
    }

    /// <remarks/>
    public string megjegyzes {
        get {
            return this.megjegyzesField;
        }
        set {
            this.megjegyzesField = value;
        }
    }

    /// <remarks/>
    public string datfile {
        get {
            return this.datfileField;
        }
        set {
            this.datfileField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[System.Xml.Serialization.XmlRootAttribute("albizonylatazonositas", Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable=false)]
public class albizonylatazonositas {
    
    private string megnevezesField;
    
    private string azonositoField;

    /// <remarks/>
    public string megnevezes {
        get {
            return this.megnevezesField;
        }
        set {
            this.megnevezesField = value;
        }
    }
    
    /// <remarks/>
    public string azonosito {
        get {
            return this.azonositoField;
        }
        set {
            this.azonositoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[System.Xml.Serialization.XmlRootAttribute("adozo", Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable=false)]
public class adozo {
    
    private string nevField;
    
    private string adoszamField;
    
    private string adoazonositoField;

    /// <remarks/>
    public string nev {
        get {
            return this.nevField;
        }
        set {
            this.nevField = value;
        }
    }
    
    /// <remarks/>
    public string adoszam {
        get {
            return this.adoszamField;
        }
        set {
            this.adoszamField = value;
        }
    }
    
    /// <remarks/>
    public string adoazonosito {
        get {
            return this.adoazonositoField;
        }
        set {
            this.adoazonositoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[System.Xml.Serialization.XmlRootAttribute("munkavallalo", Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable=false)]
public class munkavallalo {
    
    private string nevField;

    private string adoazonositoField;

    /// <remarks/>
    public string nev {
        get {
            return this.nevField;
        }
        set {
            this.nevField = value;
        }
    }
    
    /// <remarks/>
    public string adoazonosito {
        get {
            return this.adoazonositoField;
        }
        set {
            this.adoazonositoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[System.Xml.Serialization.XmlRootAttribute("idoszak", Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable=false)]
public class idoszak {
    
    private string tolField;

    private string igField;

    /// <remarks/>
    public string tol {
        get {
            return this.tolField;
        }
        set {
            this.tolField = value;
        }
    }

    /// <remarks/>
    public string ig {
        get {
            return this.igField;
        }
        set {
            this.igField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[System.Xml.Serialization.XmlRootAttribute("mezo", Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable=false)]
public class mezo {
    
    private string eazonField;

    private string valueField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string eazon {
        get {
            return this.eazonField;
        }
        set {
            this.eazonField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[System.Xml.Serialization.XmlRootAttribute("mezok", Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable=false)]
public class mezok {
    
    private mezo[] mezoField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("mezo")]
    public mezo[] mezo {
        get {
            return this.mezoField;
        }
        set {
            this.mezoField = value;
        }
    }
}
