namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum IncentiveAppliedStatusType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("INCENTIVE-APPLIED-STATUS-SUCCESS")]
        INCENTIVEAPPLIEDSTATUSSUCCESS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("INCENTIVE-APPLIED-STATUS-ERROR")]
        INCENTIVEAPPLIEDSTATUSERROR,
    }
}
