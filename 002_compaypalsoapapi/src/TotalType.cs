namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum TotalType {
        
        /// <remarks/>
        Total,
        
        /// <remarks/>
        EstimatedTotal,
    }
}
