using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Marketplace.RicardoSystem
{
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
	[DataContract(Name = "GetAllErrorsCodesParameter", Namespace = "http://ricardo.contracts")]
	public class GetAllErrorsCodesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetAllErrorsCodesResult", Namespace = "http://ricardo.contracts")]
	public class GetAllErrorsCodesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetAllowedToActivateAccountParameter", Namespace = "http://ricardo.contracts")]
	public class GetAllowedToActivateAccountParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetAllowedToActivateAccountResult", Namespace = "http://ricardo.contracts")]
	public class GetAllowedToActivateAccountResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetArticleConditionsParameter", Namespace = "http://ricardo.contracts")]
	public class GetArticleConditionsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetArticleConditionsResult", Namespace = "http://ricardo.contracts")]
	public class GetArticleConditionsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetAvailabilitiesParameter", Namespace = "http://ricardo.contracts")]
	public class GetAvailabilitiesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetAvailabilitiesResult", Namespace = "http://ricardo.contracts")]
	public class GetAvailabilitiesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetCategoriesParameter", Namespace = "http://ricardo.contracts")]
	public class GetCategoriesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetCategoriesResult", Namespace = "http://ricardo.contracts")]
	public class GetCategoriesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetCategoryParameter", Namespace = "http://ricardo.contracts")]
	public class GetCategoryParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetCategoryResult", Namespace = "http://ricardo.contracts")]
	public class GetCategoryResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetCountriesParameter", Namespace = "http://ricardo.contracts")]
	public class GetCountriesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetCountriesResult", Namespace = "http://ricardo.contracts")]
	public class GetCountriesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetCountryIsoParameter", Namespace = "http://ricardo.contracts")]
	public class GetCountryIsoParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetCountryIsoResult", Namespace = "http://ricardo.contracts")]
	public class GetCountryIsoResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetDeliveryConditionsParameter", Namespace = "http://ricardo.contracts")]
	public class GetDeliveryConditionsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetDeliveryConditionsResult", Namespace = "http://ricardo.contracts")]
	public class GetDeliveryConditionsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetFirstChildsCategoriesParameter", Namespace = "http://ricardo.contracts")]
	public class GetFirstChildsCategoriesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetFirstChildsCategoriesResult", Namespace = "http://ricardo.contracts")]
	public class GetFirstChildsCategoriesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetHeaderAndFooterTextsParameter", Namespace = "http://ricardo.contracts")]
	public class GetHeaderAndFooterTextsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetHeaderAndFooterTextsResult", Namespace = "http://ricardo.contracts")]
	public class GetHeaderAndFooterTextsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetIncrementsParameter", Namespace = "http://ricardo.contracts")]
	public class GetIncrementsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetIncrementsResult", Namespace = "http://ricardo.contracts")]
	public class GetIncrementsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetLanguagesParameter", Namespace = "http://ricardo.contracts")]
	public class GetLanguagesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetLanguagesResult", Namespace = "http://ricardo.contracts")]
	public class GetLanguagesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetPackagesParameter", Namespace = "http://ricardo.contracts")]
	public class GetPackagesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetPackagesResult", Namespace = "http://ricardo.contracts")]
	public class GetPackagesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetParentsCategoriesParameter", Namespace = "http://ricardo.contracts")]
	public class GetParentsCategoriesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetParentsCategoriesResult", Namespace = "http://ricardo.contracts")]
	public class GetParentsCategoriesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetPartnerConfigurationsParameter", Namespace = "http://ricardo.contracts")]
	public class GetPartnerConfigurationsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetPartnerConfigurationsResult", Namespace = "http://ricardo.contracts")]
	public class GetPartnerConfigurationsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetPhonePrefixesParameter", Namespace = "http://ricardo.contracts")]
	public class GetPhonePrefixesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetPromotionsParameter", Namespace = "http://ricardo.contracts")]
	public class GetPromotionsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetPromotionsResult", Namespace = "http://ricardo.contracts")]
	public class GetPromotionsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetRegionsParameter", Namespace = "http://ricardo.contracts")]
	public class GetRegionsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetRegionsResult", Namespace = "http://ricardo.contracts")]
	public class GetRegionsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetSuspiciousArticleReasonsParameter", Namespace = "http://ricardo.contracts")]
	public class GetSuspiciousArticleReasonsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetSuspiciousArticleReasonsResult", Namespace = "http://ricardo.contracts")]
	public class GetSuspiciousArticleReasonsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetTemplatesParameter", Namespace = "http://ricardo.contracts")]
	public class GetTemplatesParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetTemplatesResult", Namespace = "http://ricardo.contracts")]
	public class GetTemplatesResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertCustomerWorkstationParameter", Namespace = "http://ricardo.contracts")]
	public class InsertCustomerWorkstationParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertCustomerWorkstationResult", Namespace = "http://ricardo.contracts")]
	public class InsertCustomerWorkstationResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertDeviceLogParameter", Namespace = "http://ricardo.contracts")]
	public class InsertDeviceLogParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertDeviceLogResult", Namespace = "http://ricardo.contracts")]
	public class InsertDeviceLogResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertOptimizelyTrafficLogParameter", Namespace = "http://ricardo.contracts")]
	public class InsertOptimizelyTrafficLogParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertOptimizelyTrafficLogResult", Namespace = "http://ricardo.contracts")]
	public class InsertOptimizelyTrafficLogResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertRequestResponseInformationParameter", Namespace = "http://ricardo.contracts")]
	public class InsertRequestResponseInformationParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertRequestResponseInformationResult", Namespace = "http://ricardo.contracts")]
	public class InsertRequestResponseInformationResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertTrafficLogParameter", Namespace = "http://ricardo.contracts")]
	public class InsertTrafficLogParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertTrafficLogResult", Namespace = "http://ricardo.contracts")]
	public class InsertTrafficLogResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "TechnicalFault", Namespace = "http://ricardo.contracts")]
	public class TechnicalFault
	{
	}
}
