using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Marketplace.RicardoCustomer
{
    [DataContract(Name = "QuestionAnswerTypeFilter", Namespace="http://ricardo.contracts")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum QuestionAnswerTypeFilter
    {
        [EnumMember]
        All = 0,

        [EnumMember]
        UnansweredQuestion = 1,

        [EnumMember]
        AnsweredQuestion = 2,
    }
}
