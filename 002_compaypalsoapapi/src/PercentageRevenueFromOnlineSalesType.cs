namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PercentageRevenueFromOnlineSalesType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PercentageRevenueFromOnlineSales-Not-Applicable")]
        PercentageRevenueFromOnlineSalesNotApplicable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PercentageRevenueFromOnlineSales-Range1")]
        PercentageRevenueFromOnlineSalesRange1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PercentageRevenueFromOnlineSales-Range2")]
        PercentageRevenueFromOnlineSalesRange2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PercentageRevenueFromOnlineSales-Range3")]
        PercentageRevenueFromOnlineSalesRange3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PercentageRevenueFromOnlineSales-Range4")]
        PercentageRevenueFromOnlineSalesRange4,
    }
}
