using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Marketplace.RicardoCustomer
{
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "ArchiveMessageParameter", Namespace = "http://ricardo.contracts")]
	public class ArchiveMessageParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "ArchiveMessageResult", Namespace = "http://ricardo.contracts")]
	public class ArchiveMessageResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "BanishCustomerParameter", Namespace = "http://ricardo.contracts")]
	public class BanishCustomerParameter : BaseCustomerCareParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "BanishCustomerResult", Namespace = "http://ricardo.contracts")]
	public class BanishCustomerResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "BlockCustomerResult", Namespace = "http://ricardo.contracts")]
	public class BlockCustomerResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "BusinessFault", Namespace = "http://ricardo.contracts")]
	public class BusinessFault
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CheckEmailUniquenessParameter", Namespace = "http://ricardo.contracts")]
	public class CheckEmailUniquenessParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CheckEmailUniquenessResult", Namespace = "http://ricardo.contracts")]
	public class CheckEmailUniquenessResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CheckNickNameUniquenessParameter", Namespace = "http://ricardo.contracts")]
	public class CheckNickNameUniquenessParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CheckNickNameUniquenessResult", Namespace = "http://ricardo.contracts")]
	public class CheckNickNameUniquenessResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CheckPasswordComplexityParameter", Namespace = "http://ricardo.contracts")]
	public class CheckPasswordComplexityParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CheckPasswordComplexityResult", Namespace = "http://ricardo.contracts")]
	public class CheckPasswordComplexityResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CheckSessionParameter", Namespace = "http://ricardo.contracts")]
	public class CheckSessionParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CheckSessionResult", Namespace = "http://ricardo.contracts")]
	public class CheckSessionResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CompanyLegalSignatoryParameter", Namespace = "http://ricardo.contracts")]
	public class CompanyLegalSignatoryParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CreateActivationCodeParameter", Namespace = "http://ricardo.contracts")]
	public class CreateActivationCodeParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CreateActivationCodeResult", Namespace = "http://ricardo.contracts")]
	public class CreateActivationCodeResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "DeleteMessageParameter", Namespace = "http://ricardo.contracts")]
	public class DeleteMessageParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "DeleteMessageResult", Namespace = "http://ricardo.contracts")]
	public class DeleteMessageResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "EnterActivationCodeParameter", Namespace = "http://ricardo.contracts")]
	public class EnterActivationCodeParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "EnterActivationCodeResult", Namespace = "http://ricardo.contracts")]
	public class EnterActivationCodeResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "ForgottenPasswordParameter", Namespace = "http://ricardo.contracts")]
	public class ForgottenPasswordParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "ForgottenPasswordResult", Namespace = "http://ricardo.contracts")]
	public class ForgottenPasswordResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetBalanceInformationParameter", Namespace = "http://ricardo.contracts")]
	public class GetBalanceInformationParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetBalanceInformationResult", Namespace = "http://ricardo.contracts")]
	public class GetBalanceInformationResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetCarDealerInformationParameter", Namespace = "http://ricardo.contracts")]
	public class GetCarDealerInformationParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetCarDealerInformationResult", Namespace = "http://ricardo.contracts")]
	public class GetCarDealerInformationResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetCompanyLegalSignatoriesParameter", Namespace = "http://ricardo.contracts")]
	public class GetCompanyLegalSignatoriesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetCompanyLegalSignatoriesResult", Namespace = "http://ricardo.contracts")]
	public class GetCompanyLegalSignatoriesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetContactFormMessagesParameter", Namespace = "http://ricardo.contracts")]
	public class GetContactFormMessagesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetContactFormMessagesResult", Namespace = "http://ricardo.contracts")]
	public class GetContactFormMessagesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetCustomerInformationParameter", Namespace = "http://ricardo.contracts")]
	public class GetCustomerInformationParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetCustomerInformationResult", Namespace = "http://ricardo.contracts")]
	public class GetCustomerInformationResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetMessageParameter", Namespace = "http://ricardo.contracts")]
	public class GetMessageParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetMessageResult", Namespace = "http://ricardo.contracts")]
	public class GetMessageResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetMessagesParameter", Namespace = "http://ricardo.contracts")]
	public class GetMessagesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetMessagesResult", Namespace = "http://ricardo.contracts")]
	public class GetMessagesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetOverviewArticlesParameter", Namespace = "http://ricardo.contracts")]
	public class GetOverviewArticlesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetOverviewArticlesResult", Namespace = "http://ricardo.contracts")]
	public class GetOverviewArticlesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetOverviewCountersParameter", Namespace = "http://ricardo.contracts")]
	public class GetOverviewCountersParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetOverviewCountersResult", Namespace = "http://ricardo.contracts")]
	public class GetOverviewCountersResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetPreferencesParameter", Namespace = "http://ricardo.contracts")]
	public class GetPreferencesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetPreferencesResult", Namespace = "http://ricardo.contracts")]
	public class GetPreferencesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetQuestionAnswersParameter", Namespace = "http://ricardo.contracts")]
	public class GetQuestionAnswersParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetQuestionAnswersResult", Namespace = "http://ricardo.contracts")]
	public class GetQuestionAnswersResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetTransactionInformationParameter", Namespace = "http://ricardo.contracts")]
	public class GetTransactionInformationParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetTransactionInformationResult", Namespace = "http://ricardo.contracts")]
	public class GetTransactionInformationResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetUserProfileParameter", Namespace = "http://ricardo.contracts")]
	public class GetUserProfileParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetUserProfileResult", Namespace = "http://ricardo.contracts")]
	public class GetUserProfileResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertCompanyLegalSignatoryParameter", Namespace = "http://ricardo.contracts")]
	public class InsertCompanyLegalSignatoryParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertCompanyLegalSignatoryResult", Namespace = "http://ricardo.contracts")]
	public class InsertCompanyLegalSignatoryResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertPreferencesParameter", Namespace = "http://ricardo.contracts")]
	public class InsertPreferencesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertPreferencesResult", Namespace = "http://ricardo.contracts")]
	public class InsertPreferencesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertSellerLogoParameter", Namespace = "http://ricardo.contracts")]
	public class InsertSellerLogoParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertSellerLogoResult", Namespace = "http://ricardo.contracts")]
	public class InsertSellerLogoResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "IsAllowedToSellParameter", Namespace = "http://ricardo.contracts")]
	public class IsAllowedToSellParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "IsAllowedToSellResult", Namespace = "http://ricardo.contracts")]
	public class IsAllowedToSellResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "NewsletterPreferencesParameter", Namespace = "http://ricardo.contracts")]
	public class NewsletterPreferencesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "NewsletterPreferencesResult", Namespace = "http://ricardo.contracts")]
	public class NewsletterPreferencesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "RegisterCustomerParameter", Namespace = "http://ricardo.contracts")]
	public class RegisterCustomerParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "RegisterCustomerResult", Namespace = "http://ricardo.contracts")]
	public class RegisterCustomerResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "RegisterNewCustomerParameter", Namespace = "http://ricardo.contracts")]
	public class RegisterNewCustomerParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "RegisterNewCustomerResult", Namespace = "http://ricardo.contracts")]
	public class RegisterNewCustomerResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "ResendValidationMailParameter", Namespace = "http://ricardo.contracts")]
	public class ResendValidationMailParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "ResendValidationMailResult", Namespace = "http://ricardo.contracts")]
	public class ResendValidationMailResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "TechnicalFault", Namespace = "http://ricardo.contracts")]
	public class TechnicalFault
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UnarchiveMessageParameter", Namespace = "http://ricardo.contracts")]
	public class UnarchiveMessageParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UnarchiveMessageResult", Namespace = "http://ricardo.contracts")]
	public class UnarchiveMessageResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateCustomerInformationParameter", Namespace = "http://ricardo.contracts")]
	public class UpdateCustomerInformationParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateCustomerInformationResult", Namespace = "http://ricardo.contracts")]
	public class UpdateCustomerInformationResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateEmailParameter", Namespace = "http://ricardo.contracts")]
	public class UpdateEmailParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateEmailResult", Namespace = "http://ricardo.contracts")]
	public class UpdateEmailResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateMessageReadStatusParameter", Namespace = "http://ricardo.contracts")]
	public class UpdateMessageReadStatusParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateMessageReadStatusResult", Namespace = "http://ricardo.contracts")]
	public class UpdateMessageReadStatusResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateNickNameParameter", Namespace = "http://ricardo.contracts")]
	public class UpdateNickNameParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateNickNameResult", Namespace = "http://ricardo.contracts")]
	public class UpdateNickNameResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdatePasswordParameter", Namespace = "http://ricardo.contracts")]
	public class UpdatePasswordParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdatePasswordResult", Namespace = "http://ricardo.contracts")]
	public class UpdatePasswordResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "ValidateAccountParameter", Namespace = "http://ricardo.contracts")]
	public class ValidateAccountParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "ValidateAccountResult", Namespace = "http://ricardo.contracts")]
	public class ValidateAccountResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "ValidateCustomerAddressParameter", Namespace = "http://ricardo.contracts")]
	public class ValidateCustomerAddressParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "ValidateCustomerAddressResult", Namespace = "http://ricardo.contracts")]
	public class ValidateCustomerAddressResult
	{
	}
}
