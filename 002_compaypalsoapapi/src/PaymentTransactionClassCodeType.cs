namespace com.paypal.soap.api { 
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum PaymentTransactionClassCodeType {
        
        /// <remarks/>
        All,
        
        /// <remarks/>
        Sent,
        
        /// <remarks/>
        Received,
        
        /// <remarks/>
        MassPay,
        
        /// <remarks/>
        MoneyRequest,
        
        /// <remarks/>
        FundsAdded,
        
        /// <remarks/>
        FundsWithdrawn,
        
        /// <remarks/>
        PayPalDebitCard,
        
        /// <remarks/>
        Referral,
        
        /// <remarks/>
        Fee,
        
        /// <remarks/>
        Subscription,
        
        /// <remarks/>
        Dividend,
        
        /// <remarks/>
        Billpay,
        
        /// <remarks/>
        Refund,
        
        /// <remarks/>
        CurrencyConversions,
        
        /// <remarks/>
        BalanceTransfer,
        
        /// <remarks/>
        Reversal,
        
        /// <remarks/>
        Shipping,
        
        /// <remarks/>
        BalanceAffecting,
        
        /// <remarks/>
        ECheck,
    }
}
