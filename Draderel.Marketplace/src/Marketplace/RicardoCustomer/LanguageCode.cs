using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Marketplace.RicardoCustomer
{
    [DataContract(Name = "LanguageCode", Namespace="http://ricardo.contracts")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum LanguageCode
    {
        [EnumMember]
        SwitzerlandFrAndDe = 1,

        [EnumMember]
        SwitzerlandDe = 2,

        [EnumMember]
        SwitzerlandFr = 3,

        [EnumMember]
        Denmark = 12,

        [EnumMember]
        Greece = 14,

        [EnumMember]
        Norway = 20
    }
}
