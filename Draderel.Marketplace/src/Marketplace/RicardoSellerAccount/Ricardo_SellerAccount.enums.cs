namespace Marketplace.RicardoSellerAccount
{
    using System.Runtime.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProductViewType", Namespace="http://ricardo.contracts")]
    public enum ProductViewType
    {

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LiveAuction = 1,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LiveAutoAuction = 2,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LiveAutoClassified = 3,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PlannedAuction = 4,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PlannedAutoAuction = 5,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PreviewAutoClassified = 6,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArchivedAuction = 7,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArchivedAutoAuction = 8,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArchivedAutoClassified = 9,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OfflineArchivedAuction = 10,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OfflineArchivedAutoAuction = 11,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OfflineArchivedAutoClassified = 12,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownAuction = 13,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownClassified = 14,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 15,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShippedStatus", Namespace="http://ricardo.contracts")]
    public enum ShippedStatus
    {

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Shipped = 1,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotShipped = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShippedStatusFilter", Namespace="http://ricardo.contracts")]
    public enum ShippedStatusFilter
    {

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Any = 0,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Shipped = 1,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotShipped = 2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SoldArticlesSortBy", Namespace="http://ricardo.contracts")]
    public enum SoldArticlesSortBy
    {

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByArticleId = 1,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByTitle = 2,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByInternalReference = 3,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByQuantity = 4,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByViewCount = 5,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByObserverCount = 6,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByBidCount = 7,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByStartPrice = 8,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByBuyNowPrice = 9,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByBuyerNick = 10,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByCurrentPrice = 11,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByEndDate = 12,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByRepostCount = 13,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByStartDate = 14,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByCategory = 16,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByShippingFees = 17,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByCompanyName = 18,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByFirstName = 19,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByAddress1 = 20,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByAddress2 = 21,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByPostBox = 22,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByZipCode = 23,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByCity = 24,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByCountry = 25,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByEmail = 26,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByPhoneNumber = 27,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByMobilePhone = 28,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByPaymentText = 29,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByShippingText = 30,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByHasCardPayment = 31,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByLastName = 32,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByTransactionId = 33,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UnsoldArticlesSortBy", Namespace="http://ricardo.contracts")]
    public enum UnsoldArticlesSortBy
    {

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByArticleId = 1,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByTitle = 2,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByInternalReference = 3,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByQuantity = 4,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByViewCount = 5,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByObserverCount = 6,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByStartPrice = 7,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByEndDate = 8,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByDuration = 9,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByBuyNowPrice = 10,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByStartDate = 11,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByBidCount = 12,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByCategory = 13,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByShippingFees = 14,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByPaymentText = 15,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByShippingText = 16,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByHasCardPayment = 17,
    }
}
