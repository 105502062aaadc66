namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentStatusCodeType {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Completed,
        
        /// <remarks/>
        Failed,
        
        /// <remarks/>
        Pending,
        
        /// <remarks/>
        Denied,
        
        /// <remarks/>
        Refunded,
        
        /// <remarks/>
        Reversed,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Canceled-Reversal")]
        CanceledReversal,
        
        /// <remarks/>
        Processed,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Partially-Refunded")]
        PartiallyRefunded,
        
        /// <remarks/>
        Voided,
        
        /// <remarks/>
        Expired,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("In-Progress")]
        InProgress,
        
        /// <remarks/>
        Created,
    }
}
