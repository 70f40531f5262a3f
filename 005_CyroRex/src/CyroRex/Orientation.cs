namespace CyroRex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pritator:ondtsetup:1")]
    public enum Orientation {
        
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        [System.Xml.Serialization.XmlEnumAttribute("90")]
        Item90,
        
        [System.Xml.Serialization.XmlEnumAttribute("180")]
        Item180,
        
        [System.Xml.Serialization.XmlEnumAttribute("270")]
        Item270,
    }
}
