namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum RefundSourceCodeType {
        
        /// <remarks/>
        any,
        
        /// <remarks/>
        @default,
        
        /// <remarks/>
        instant,
        
        /// <remarks/>
        echeck,
    }
}
