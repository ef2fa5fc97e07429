namespace Marketplace.RicardoSystem
{
    using System.Runtime.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ricardo.contracts", ConfigurationName="RicardoSystem.ISystemService")]
    public interface ISystemService
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetAvailabilities", ReplyAction="http://ricardo.contracts/ISystemService/GetAvailabilitiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetAvailabilitiesResult GetAvailabilities(GetAvailabilitiesParameter getAvailabiltiesParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetArticleConditions", ReplyAction="http://ricardo.contracts/ISystemService/GetArticleConditionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetArticleConditionsResult GetArticleConditions(GetArticleConditionsParameter getArticleConditionsParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetDeliveryConditions", ReplyAction="http://ricardo.contracts/ISystemService/GetDeliveryConditionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetDeliveryConditionsResult GetDeliveryConditions(GetDeliveryConditionsParameter getDeliveryConditionsParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetPartnerConfigurations", ReplyAction="http://ricardo.contracts/ISystemService/GetPartnerConfigurationsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetPartnerConfigurationsResult GetPartnerConfigurations(GetPartnerConfigurationsParameter getPartnerConfigurationsParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetPhonePrefixes", ReplyAction="http://ricardo.contracts/ISystemService/GetPhonePrefixesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetPhonePrefixesResult GetPhonePrefixes(GetPhonePrefixesParameter getPhonePrefixesParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetPaymentConditions", ReplyAction="http://ricardo.contracts/ISystemService/GetPaymentConditionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetPaymentConditionsResult GetPaymentConditions(GetPaymentConditionsParameter getPaymentConditionsParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetPaymentConditionsAndMethods", ReplyAction="http://ricardo.contracts/ISystemService/GetPaymentConditionsAndMethodsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetPaymentConditionsResult GetPaymentConditionsAndMethods(GetPaymentConditionsParameter getPaymentConditionsParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetPaymentMethods", ReplyAction="http://ricardo.contracts/ISystemService/GetPaymentMethodsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetPaymentMethodsResult GetPaymentMethods(GetPaymentMethodsParameter getPaymentMethodsParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetWarranties", ReplyAction="http://ricardo.contracts/ISystemService/GetWarrantiesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetWarrantiesResult GetWarranties(GetWarrantiesParameter getWarrantiesParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetCountries", ReplyAction="http://ricardo.contracts/ISystemService/GetCountriesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetCountriesResult GetCountries(GetCountriesParameter getCountriesParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetRegions", ReplyAction="http://ricardo.contracts/ISystemService/GetRegionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetRegionsResult GetRegions(GetRegionsParameter getRegionsParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetLanguages", ReplyAction="http://ricardo.contracts/ISystemService/GetLanguagesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetLanguagesResult GetLanguages(GetLanguagesParameter getLangagesParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetCategory", ReplyAction="http://ricardo.contracts/ISystemService/GetCategoryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetCategoryResult GetCategory(GetCategoryParameter getCategoryParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetCategories", ReplyAction="http://ricardo.contracts/ISystemService/GetCategoriesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetCategoriesResult GetCategories(GetCategoriesParameter getCategoriesParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetParentsCategories", ReplyAction="http://ricardo.contracts/ISystemService/GetParentsCategoriesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetParentsCategoriesResult GetParentsCategories(GetParentsCategoriesParameter getParentsCategoriesParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetFirstChildsCategories", ReplyAction="http://ricardo.contracts/ISystemService/GetFirstChildsCategoriesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetFirstChildsCategoriesResult GetFirstChildsCategories(GetFirstChildsCategoriesParameter getFirstChildsCategoriesParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetPackages", ReplyAction="http://ricardo.contracts/ISystemService/GetPackagesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetPackagesResult GetPackages(GetPackagesParameter getPackagesParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetTemplates", ReplyAction="http://ricardo.contracts/ISystemService/GetTemplatesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetTemplatesResult GetTemplates(GetTemplatesParameter getTemplatesParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetIncrements", ReplyAction="http://ricardo.contracts/ISystemService/GetIncrementsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetIncrementsResult GetIncrements(GetIncrementsParameter getIncrementsParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetPromotions", ReplyAction="http://ricardo.contracts/ISystemService/GetPromotionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetPromotionsResult GetPromotions(GetPromotionsParameter getPromotionsParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetHeaderAndFooterTexts", ReplyAction="http://ricardo.contracts/ISystemService/GetHeaderAndFooterTextsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetHeaderAndFooterTextsResult GetHeaderAndFooterTexts(GetHeaderAndFooterTextsParameter getHeaderAndFooterTextsParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/InsertDeviceLog", ReplyAction="http://ricardo.contracts/ISystemService/InsertDeviceLogResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        InsertDeviceLogResult InsertDeviceLog(InsertDeviceLogParameter insertDeviceLogParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/InsertTrafficLog", ReplyAction="http://ricardo.contracts/ISystemService/InsertTrafficLogResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        InsertTrafficLogResult InsertTrafficLog(InsertTrafficLogParameter insertTrafficLogParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/InsertOptimizelyTrafficLog", ReplyAction="http://ricardo.contracts/ISystemService/InsertOptimizelyTrafficLogResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        InsertOptimizelyTrafficLogResult InsertOptimizelyTrafficLog(InsertOptimizelyTrafficLogParameter insertTrafficLogParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/WebAlertCheck", ReplyAction="http://ricardo.contracts/ISystemService/WebAlertCheckResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        string[] WebAlertCheck();

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/InsertCustomerWorkstation", ReplyAction="http://ricardo.contracts/ISystemService/InsertCustomerWorkstationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        InsertCustomerWorkstationResult InsertCustomerWorkstation(InsertCustomerWorkstationParameter insertCustomerWorkstationParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetCountryIso", ReplyAction="http://ricardo.contracts/ISystemService/GetCountryIsoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetCountryIsoResult GetCountryIso(GetCountryIsoParameter countryIsoParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetAllowedToActivateAccount", ReplyAction="http://ricardo.contracts/ISystemService/GetAllowedToActivateAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetAllowedToActivateAccountResult GetAllowedToActivateAccount(GetAllowedToActivateAccountParameter getAllowedToActivateAccountParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetAllErrorsCodes", ReplyAction="http://ricardo.contracts/ISystemService/GetAllErrorsCodesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetAllErrorsCodesResult GetAllErrorsCodes(GetAllErrorsCodesParameter getAllErrorsCodesParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/InsertRequestResponseInformation", ReplyAction="http://ricardo.contracts/ISystemService/InsertRequestResponseInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        InsertRequestResponseInformationResult InsertRequestResponseInformation(InsertRequestResponseInformationParameter insertRequestResponseInformationParameter);

        [System.ServiceModel.OperationContractAttribute(Action="http://ricardo.contracts/ISystemService/GetSuspiciousArticleReasons", ReplyAction="http://ricardo.contracts/ISystemService/GetSuspiciousArticleReasonsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetSuspiciousArticleReasonsResult GetSuspiciousArticleReasons(GetSuspiciousArticleReasonsParameter getSuspiciousArticleReasonsParameter);
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PremiumPackageType", Namespace="http://ricardo.contracts")]
    public enum PremiumPackageType
    {

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Listing = 0,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Type", Namespace="http://ricardo.contracts")]
    public enum Type
    {

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Desktop = 1,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tablet = 2,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mobile = 3,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GameConsole = 4,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Television = 5,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Action", Namespace="http://ricardo.contracts")]
    public enum Action
    {

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArticleCreation = 1,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArticleRelist = 2,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PlannedArticleCreation = 3,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArticleBid = 4,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArticleBuyNow = 5,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArticleDirectOffer = 6,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CategoryArticleType", Namespace="http://ricardo.contracts")]
    [System.FlagsAttribute()]
    public enum CategoryArticleType
    {

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 0,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Auction = 1,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BuyNow = 2,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Classified = 4,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CategoryBrandingFilter", Namespace="http://ricardo.contracts")]
    public enum CategoryBrandingFilter
    {

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllCategories = 0,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WithoutBranding = 1,

        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnlyBranding = 2,
    }
}
