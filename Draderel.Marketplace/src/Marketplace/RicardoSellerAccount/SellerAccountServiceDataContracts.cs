namespace Marketplace.RicardoSellerAccount {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;

    /// <summary>
    /// Defines values specifying the available types of articles
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ArticlesTypes", Namespace = "http://ricardo.contracts")]
    public enum ArticlesTypes : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vehicles = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Core = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Accessories = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cars = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bikes = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Others = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Utilities = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CarsAndBikes = 8,
    }

    /// <summary>
    /// Defines values specifying the available status of a close article list
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "CloseListStatus", Namespace = "http://ricardo.contracts")]
    public enum CloseListStatus : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Open = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Closed = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClosedByCustomer = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Archived = 3,
    }

    /// <summary>
    /// Defines values specifying the available possibilities of sort of an open 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "OpenArticlesSortBy", Namespace = "http://ricardo.contracts")]
    public enum OpenArticlesSortBy : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByArticleId = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByTitle = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByInternalReference = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByQuantity = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByViewCount = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByObserverCount = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByBidCount = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByStartPrice = 8,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByBuyNowPrice = 9,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByCurrentPrice = 11,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByEndDate = 12,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByRepostCount = 13,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByStartDate = 14,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByCategory = 15,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByShippingFees = 16,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByPaymentText = 17,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByShippingText = 18,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByHasCardPayment = 19,
    }

    /// <summary>
    /// Defines values specifying the available types of position of an article
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ArticleTypeFilter", Namespace = "http://ricardo.contracts")]
    public enum ArticleTypeFilter : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllAuctions = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        AuctionsWithBids = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        AuctionsWithoutBids = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        FixedPrice = 4,
    }

    /// <summary>
    /// Defines values specifying the available sort type for planned articles
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PlannedArticlesSortBy", Namespace = "http://ricardo.contracts")]
    public enum PlannedArticlesSortBy : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByArticleId = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByTitle = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByInternalReference = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByInitialQuantity = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByRepostCount = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByStartPrice = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByBuyNowPrice = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByStartDate = 8,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByEndDate = 9,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByCategory = 10,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByShippingFees = 11,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByPaymentText = 12,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByShippingText = 13,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SortByHasCardPayment = 14,
    }

    /// <summary>
    /// Defines the available picture file extensions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PictureExtension", Namespace = "http://ricardo.contracts")]
    public enum PictureExtension : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        png = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        jpg = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        gif = 3,
    }

    /// <summary>
    /// Defines the available picture sizes
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PictureSize", Namespace = "http://ricardo.contracts")]
    public enum PictureSize : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Big = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Premium = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Thumbnail = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Medium = 5,
    }

    /// <summary>
    /// Defines values specifying the available statuses for ReceiptItem to be paid
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PaidStatus", Namespace = "http://ricardo.contracts")]
    public enum PaidStatus : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paid = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotPaid = 2,
    }

    /// <summary>
    /// Defines values specifying the available statuses for a filter used for ReceiptItem to be paid
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PaidStatusFilter", Namespace = "http://ricardo.contracts")]
    public enum PaidStatusFilter : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Any = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paid = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotPaid = 2,
    }

    /// <summary>
    /// Defines values specifying the available types for premium packages
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PremiumPackageType", Namespace = "http://ricardo.contracts")]
    public enum PremiumPackageType : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Listing = 0,
    }

}
