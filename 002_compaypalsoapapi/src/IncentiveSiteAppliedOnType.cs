namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum IncentiveSiteAppliedOnType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("INCENTIVE-SITE-APPLIED-ON-UNKNOWN")]
        INCENTIVESITEAPPLIEDONUNKNOWN,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("INCENTIVE-SITE-APPLIED-ON-MERCHANT")]
        INCENTIVESITEAPPLIEDONMERCHANT,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("INCENTIVE-SITE-APPLIED-ON-PAYPAL")]
        INCENTIVESITEAPPLIEDONPAYPAL,
    }
}
