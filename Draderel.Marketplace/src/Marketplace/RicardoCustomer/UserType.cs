using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Marketplace.RicardoCustomer
{
    [DataContract(Name = "UserType", Namespace="http://schemas.datacontract.org/2004/07/Ricardo.Enums.Customer")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum UserType : byte
    {
        [EnumMember]
        Ricardo = 0,

        [EnumMember]
        Shops = 1,

        [EnumMember]
        CarsAndBikes = 3,

        [EnumMember]
        Ricardolino = 4,
    }
}
