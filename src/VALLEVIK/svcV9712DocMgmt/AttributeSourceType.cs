#pragma warning disable 1591

namespace VALLEVIK.svcV9712DocMgmt {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:DocMan.service.livelink.opentext.com")]
    public enum AttributeSourceType {
        
        /// <remarks/>
        DESTINATION,
        
        /// <remarks/>
        MERGE,
        
        /// <remarks/>
        ORIGINAL,
    }
}

#pragma warning restore 1591
