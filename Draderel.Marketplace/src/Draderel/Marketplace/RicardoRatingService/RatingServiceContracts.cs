using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Draderel.Marketplace.RicardoRatingService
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
	[DataContract(Name = "GetBrandingRatingsParameter", Namespace = "http://ricardo.contracts")]
	public class GetBrandingRatingsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetBrandingRatingsResult", Namespace = "http://ricardo.contracts")]
	public class GetBrandingRatingsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetDetailedBrandingRatingsParameter", Namespace = "http://ricardo.contracts")]
	public class GetDetailedBrandingRatingsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetDetailedBrandingRatingsResult", Namespace = "http://ricardo.contracts")]
	public class GetDetailedBrandingRatingsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetRatingsCountersParameter", Namespace = "http://ricardo.contracts")]
	public class GetRatingsCountersParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetRatingsCountersResult", Namespace = "http://ricardo.contracts")]
	public class GetRatingsCountersResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetRatingsOverviewParameter", Namespace = "http://ricardo.contracts")]
	public class GetRatingsOverviewParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetRatingsOverviewResult", Namespace = "http://ricardo.contracts")]
	public class GetRatingsOverviewResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetRatingsParameter", Namespace = "http://ricardo.contracts")]
	public class GetRatingsParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetRatingsResult", Namespace = "http://ricardo.contracts")]
	public class GetRatingsResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetRatingsToGiveParameter", Namespace = "http://ricardo.contracts")]
	public class GetRatingsToGiveParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetRatingsToGiveResult", Namespace = "http://ricardo.contracts")]
	public class GetRatingsToGiveResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetRatingsToReceiveParameter", Namespace = "http://ricardo.contracts")]
	public class GetRatingsToReceiveParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetRatingsToReceiveResult", Namespace = "http://ricardo.contracts")]
	public class GetRatingsToReceiveResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertRatingParameter", Namespace = "http://ricardo.contracts")]
	public class InsertRatingParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InsertRatingResult", Namespace = "http://ricardo.contracts")]
	public class InsertRatingResult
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
