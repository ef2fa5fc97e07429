using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Marketplace.RicardoSecurity
{
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "BusinessFault", Namespace = "http://ricardo.contracts")]
	public class BusinessFault : BaseFault
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CheckTokenParameter", Namespace = "http://ricardo.contracts")]
	public class CheckTokenParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CheckTokenResult", Namespace = "http://ricardo.contracts")]
	public class CheckTokenResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CreateAntiforgeryTokenParameter", Namespace = "http://ricardo.contracts")]
	public class CreateAntiforgeryTokenParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CreateAntiforgeryTokenResult", Namespace = "http://ricardo.contracts")]
	public class CreateAntiforgeryTokenResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CreateTokenCredentialParameter", Namespace = "http://ricardo.contracts")]
	public class CreateTokenCredentialParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CreateTokenCredentialResult", Namespace = "http://ricardo.contracts")]
	public class CreateTokenCredentialResult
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
	[DataContract(Name = "GetAnonymousTokenCredentialParameter", Namespace = "http://ricardo.contracts")]
	public class GetAnonymousTokenCredentialParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "GetAnonymousTokenCredentialResult", Namespace = "http://ricardo.contracts")]
	public class GetAnonymousTokenCredentialResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "LoginParameter", Namespace = "http://ricardo.contracts")]
	public class LoginParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "LoginResult", Namespace = "http://ricardo.contracts")]
	public class LoginResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "RefreshTokenCredentialParameter", Namespace = "http://ricardo.contracts")]
	public class RefreshTokenCredentialParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "RefreshTokenCredentialResult", Namespace = "http://ricardo.contracts")]
	public class RefreshTokenCredentialResult
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateTokenCredentialPartnershipParameter", Namespace = "http://ricardo.contracts")]
	public class UpdateTokenCredentialPartnershipParameter
	{
	}
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "UpdateTokenCredentialPartnershipResult", Namespace = "http://ricardo.contracts")]
	public class UpdateTokenCredentialPartnershipResult
	{
	}
}
