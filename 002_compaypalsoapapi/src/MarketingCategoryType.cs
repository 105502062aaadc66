namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum MarketingCategoryType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category-Default")]
        MarketingCategoryDefault,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category1")]
        MarketingCategory1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category2")]
        MarketingCategory2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category3")]
        MarketingCategory3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category4")]
        MarketingCategory4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category5")]
        MarketingCategory5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category6")]
        MarketingCategory6,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category7")]
        MarketingCategory7,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category8")]
        MarketingCategory8,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category9")]
        MarketingCategory9,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category10")]
        MarketingCategory10,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category11")]
        MarketingCategory11,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category12")]
        MarketingCategory12,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category13")]
        MarketingCategory13,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category14")]
        MarketingCategory14,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category15")]
        MarketingCategory15,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category16")]
        MarketingCategory16,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category17")]
        MarketingCategory17,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category18")]
        MarketingCategory18,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category19")]
        MarketingCategory19,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Marketing-Category20")]
        MarketingCategory20,
    }
}
