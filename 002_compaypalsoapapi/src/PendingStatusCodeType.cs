namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PendingStatusCodeType {
        
        /// <remarks/>
        none,
        
        /// <remarks/>
        echeck,
        
        /// <remarks/>
        intl,
        
        /// <remarks/>
        verify,
        
        /// <remarks/>
        address,
        
        /// <remarks/>
        unilateral,
        
        /// <remarks/>
        other,
        
        /// <remarks/>
        upgrade,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("multi-currency")]
        multicurrency,
        
        /// <remarks/>
        authorization,
        
        /// <remarks/>
        order,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("payment-review")]
        paymentreview,
    }
}
