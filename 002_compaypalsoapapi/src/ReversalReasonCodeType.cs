namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum ReversalReasonCodeType {
        
        /// <remarks/>
        none,
        
        /// <remarks/>
        chargeback,
        
        /// <remarks/>
        guarantee,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("buyer-complaint")]
        buyercomplaint,
        
        /// <remarks/>
        refund,
        
        /// <remarks/>
        other,
    }
}
