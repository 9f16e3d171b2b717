namespace vellevio {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vellevio.ru/onvif/VideoAnalytics")]
    public enum MatrixFormat {
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2/3")]
        Item23,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/1,6")]
        Item116,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/1,8")]
        Item118,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/2")]
        Item12,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/2,3")]
        Item123,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/2,5")]
        Item125,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/2,7")]
        Item127,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/3")]
        Item13,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/3,2")]
        Item132,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/3,6")]
        Item136,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/4")]
        Item14,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/5")]
        Item15,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/6")]
        Item16,
        
        [System.Xml.Serialization.XmlEnumAttribute("1/8")]
        Item18,
    }
}
