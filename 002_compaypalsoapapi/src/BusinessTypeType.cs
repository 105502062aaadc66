namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum BusinessTypeType {
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        Individual,
        
        /// <remarks/>
        Proprietorship,
        
        /// <remarks/>
        Partnership,
        
        /// <remarks/>
        Corporation,
        
        /// <remarks/>
        Nonprofit,
        
        /// <remarks/>
        Government,
    }
}
