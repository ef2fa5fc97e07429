namespace Marketplace.RicardoCustomer {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System;
    using System.Xml.Serialization;

    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace="http://ricardo.contracts", ConfigurationName="RicardoCustomer.ICustomerService")]
    public interface ICustomerService {
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/IsAllowedToSell", ReplyAction="http://ricardo.contracts/ICustomerService/IsAllowedToSellResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        IsAllowedToSellResult IsAllowedToSell(IsAllowedToSellParameter isAllowedToSellParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/EnterActivationCode", ReplyAction="http://ricardo.contracts/ICustomerService/EnterActivationCodeResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        EnterActivationCodeResult EnterActivationCode(EnterActivationCodeParameter enterActivationCodeParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/CreateActivationCode", ReplyAction="http://ricardo.contracts/ICustomerService/CreateActivationCodeResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        CreateActivationCodeResult CreateActivationCode(CreateActivationCodeParameter createActivationCodeParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/GetCustomerInformation", ReplyAction="http://ricardo.contracts/ICustomerService/GetCustomerInformationResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetCustomerInformationResult GetCustomerInformation(GetCustomerInformationParameter getCustomerInformationParameter);

        [OperationContract(Action="http://ricardo.contracts/ICustomerService/GetCarDealerInformation", ReplyAction="http://ricardo.contracts/ICustomerService/GetCarDealerInformationResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetCarDealerInformationResult GetCarDealerInformation(GetCarDealerInformationParameter getCarDealerInformationParameter);

        [OperationContract(Action="http://ricardo.contracts/ICustomerService/UpdateCustomerInformation", ReplyAction="http://ricardo.contracts/ICustomerService/UpdateCustomerInformationResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        UpdateCustomerInformationResult UpdateCustomerInformation(UpdateCustomerInformationParameter updateCustomerInformationParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/UpdatePassword", ReplyAction="http://ricardo.contracts/ICustomerService/UpdatePasswordResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        UpdatePasswordResult UpdatePassword(UpdatePasswordParameter updatePasswordParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/UpdateEmail", ReplyAction="http://ricardo.contracts/ICustomerService/UpdateEmailResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        UpdateEmailResult UpdateEmail(UpdateEmailParameter updateEmailParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/UpdateNickName", ReplyAction="http://ricardo.contracts/ICustomerService/UpdateNickNameResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        UpdateNickNameResult UpdateNickName(UpdateNickNameParameter updateNickNameParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/GetOverviewCounters", ReplyAction="http://ricardo.contracts/ICustomerService/GetOverviewCountersResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetOverviewCountersResult GetOverviewCounters(GetOverviewCountersParameter getOverviewCountersParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/GetOverviewArticles", ReplyAction="http://ricardo.contracts/ICustomerService/GetOverviewArticlesResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetOverviewArticlesResult GetOverviewArticles(GetOverviewArticlesParameter getOverviewArticlesParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/GetQuestionAnswers", ReplyAction="http://ricardo.contracts/ICustomerService/GetQuestionAnswersResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetQuestionAnswersResult GetQuestionAnswers(GetQuestionAnswersParameter getQuestionAnswersParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/GetContactFormMessages", ReplyAction="http://ricardo.contracts/ICustomerService/GetContactFormMessagesResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetContactFormMessagesResult GetContactFormMessages(GetContactFormMessagesParameter getContactFormMessagesParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/CheckNickNameUniqueness", ReplyAction="http://ricardo.contracts/ICustomerService/CheckNickNameUniquenessResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        CheckNickNameUniquenessResult CheckNickNameUniqueness(CheckNickNameUniquenessParameter checkNickNameUniquenessParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/RegisterNewCustomer", ReplyAction="http://ricardo.contracts/ICustomerService/RegisterNewCustomerResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        RegisterNewCustomerResult RegisterNewCustomer(RegisterNewCustomerParameter registerNewCustomerParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/RegisterCustomer", ReplyAction="http://ricardo.contracts/ICustomerService/RegisterCustomerResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        RegisterCustomerResult RegisterCustomer(RegisterCustomerParameter registerCustomerParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/CheckPasswordComplexity", ReplyAction="http://ricardo.contracts/ICustomerService/CheckPasswordComplexityResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        CheckPasswordComplexityResult CheckPasswordComplexity(CheckPasswordComplexityParameter checkPasswordComplexityParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/CheckSession", ReplyAction="http://ricardo.contracts/ICustomerService/CheckSessionResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        CheckSessionResult CheckSession(CheckSessionParameter checkSessionParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/CheckEmailUniqueness", ReplyAction="http://ricardo.contracts/ICustomerService/CheckEmailUniquenessResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        CheckEmailUniquenessResult CheckEmailUniqueness(CheckEmailUniquenessParameter checkEmailUniquenessParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/GetMessages", ReplyAction="http://ricardo.contracts/ICustomerService/GetMessagesResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetMessagesResult GetMessages(GetMessagesParameter getMessagesParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/GetMessage", ReplyAction="http://ricardo.contracts/ICustomerService/GetMessageResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetMessageResult GetMessage(GetMessageParameter getMessageParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/DeleteMessage", ReplyAction="http://ricardo.contracts/ICustomerService/DeleteMessageResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        DeleteMessageResult DeleteMessage(DeleteMessageParameter deleteMessageParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/ArchiveMessage", ReplyAction="http://ricardo.contracts/ICustomerService/ArchiveMessageResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        ArchiveMessageResult ArchiveMessage(ArchiveMessageParameter archiveMessageParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/UnarchiveMessage", ReplyAction="http://ricardo.contracts/ICustomerService/UnarchiveMessageResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        UnarchiveMessageResult UnarchiveMessage(UnarchiveMessageParameter unarchiveMessageParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/UpdateMessageReadStatus", ReplyAction="http://ricardo.contracts/ICustomerService/UpdateMessageReadStatusResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        UpdateMessageReadStatusResult UpdateMessageReadStatus(UpdateMessageReadStatusParameter updateMessageReadStatusParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/GetPreferences", ReplyAction="http://ricardo.contracts/ICustomerService/GetPreferencesResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetPreferencesResult GetPreferences(GetPreferencesParameter getPreferencesParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/InsertPreferences", ReplyAction="http://ricardo.contracts/ICustomerService/InsertPreferencesResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        InsertPreferencesResult InsertPreferences(InsertPreferencesParameter insertPreferencesParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/ForgottenPassword", ReplyAction="http://ricardo.contracts/ICustomerService/ForgottenPasswordResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        ForgottenPasswordResult ForgottenPassword(ForgottenPasswordParameter forgottenPasswordParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/NewsletterPreferences", ReplyAction="http://ricardo.contracts/ICustomerService/NewsletterPreferencesResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        NewsletterPreferencesResult NewsletterPreferences(NewsletterPreferencesParameter newsletterPreferencesParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/ValidateAccount", ReplyAction="http://ricardo.contracts/ICustomerService/ValidateAccountResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        ValidateAccountResult ValidateAccount(ValidateAccountParameter validateAccountParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/ValidateCustomerAddress", ReplyAction="http://ricardo.contracts/ICustomerService/ValidateCustomerAddressResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        ValidateCustomerAddressResult ValidateCustomerAddress(ValidateCustomerAddressParameter validateCustomerAddressParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/ResendValidationMail", ReplyAction="http://ricardo.contracts/ICustomerService/ResendValidationMailResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        ResendValidationMailResult ResendValidationMail([MessageParameter(Name="resendValidationMail")] ResendValidationMailParameter resendValidationMail1);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/GetBalance", ReplyAction="http://ricardo.contracts/ICustomerService/GetBalanceResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetBalanceInformationResult GetBalance(GetBalanceInformationParameter getBalanceInformationParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/GetTransactions", ReplyAction="http://ricardo.contracts/ICustomerService/GetTransactionsResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetTransactionInformationResult GetTransactions(GetTransactionInformationParameter getTransactionInformationParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/InsertSellerLogo", ReplyAction="http://ricardo.contracts/ICustomerService/InsertSellerLogoResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        InsertSellerLogoResult InsertSellerLogo(InsertSellerLogoParameter insertSellerLogoParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/InsertCompanyLegalSignatory", ReplyAction="http://ricardo.contracts/ICustomerService/InsertCompanyLegalSignatoryResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        InsertCompanyLegalSignatoryResult InsertCompanyLegalSignatory(InsertCompanyLegalSignatoryParameter insertCompanyLegalSignatoryParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/GetCompanyLegalSignatories", ReplyAction="http://ricardo.contracts/ICustomerService/GetCompanyLegalSignatoriesResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetCompanyLegalSignatoriesResult GetCompanyLegalSignatories(GetCompanyLegalSignatoriesParameter getCompanyLegalSignatoriesParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/UpdateCompanyLegalSignatory", ReplyAction="http://ricardo.contracts/ICustomerService/UpdateCompanyLegalSignatoryResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        UpdateCompanyLegalSignatoryResult UpdateCompanyLegalSignatory(UpdateCompanyLegalSignatoryParameter updateCompanyLegalSignatoryParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/DeleteCompanyLegalSignatory", ReplyAction="http://ricardo.contracts/ICustomerService/DeleteCompanyLegalSignatoryResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        DeleteCompanyLegalSignatoryResult DeleteCompanyLegalSignatory(DeleteCompanyLegalSignatoryParameter deleteCompanyLegalSignatoryParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/InsertCustomerTrackingEvent", ReplyAction="http://ricardo.contracts/ICustomerService/InsertCustomerTrackingEventResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        InsertCustomerTrackingEventResult InsertCustomerTrackingEvent(InsertCustomerTrackingEventParameter insertCustomerTrackingEventParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/BanishCustomer", ReplyAction="http://ricardo.contracts/ICustomerService/BanishCustomerResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        BanishCustomerResult BanishCustomer(BanishCustomerParameter banishCustomerParameter);

        [OperationContract(Action="http://ricardo.contracts/ICustomerService/BlockCustomer", ReplyAction="http://ricardo.contracts/ICustomerService/BlockCustomerResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        BlockCustomerResult BlockCustomer(BlockCustomerParameter blockCustomerParameter);
        
        [OperationContract(Action="http://ricardo.contracts/ICustomerService/GetUserProfile", ReplyAction="http://ricardo.contracts/ICustomerService/GetUserProfileResponse")]
        [FaultContract(typeof(BusinessFault), Action="BaseFaultAction", Name="BusinessFault")]
        [FaultContract(typeof(TechnicalFault), Action="BaseFaultAction", Name="TechnicalFault")]
        GetUserProfileResult GetUserProfile(GetUserProfileParameter getUserProfileParameter);
    }
}
