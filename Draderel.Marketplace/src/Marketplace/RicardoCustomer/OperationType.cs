using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Marketplace.RicardoCustomer
{
    [DataContract(Name = "OperationType", Namespace="http://ricardo.contracts")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum OperationType
    {
        [EnumMember]
        All = -1,

        [EnumMember]
        Withdraw =1,
    }
}
