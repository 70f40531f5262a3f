namespace CyroRex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:pritator:ondtsetup:1")]
    public enum WeldType {
        
        symetric,
        
        [System.Xml.Serialization.XmlEnumAttribute("flat downstream")]
        flatdownstream,
        
        [System.Xml.Serialization.XmlEnumAttribute("flat upstream")]
        flatupstream,
    }
}
