using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Marketplace.RicardoCustomer
{
    [DataContract(Name = "PhoneType", Namespace="http://ricardo.contracts")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum PhoneType : byte
    {
        [EnumMember]
        Mobile = 0,

        [EnumMember]
        LandLine = 1,
    }
}
