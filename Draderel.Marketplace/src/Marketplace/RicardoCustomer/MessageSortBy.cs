using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Marketplace.RicardoCustomer
{
    [DataContract(Name = "MessageSortBy", Namespace="http://ricardo.contracts")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum MessageSortBy
    {
        [EnumMember]
        SortBySubject = 1,

        [EnumMember]
        SortByFrom = 2,

        [EnumMember]
        SortByAuction = 3,

        [EnumMember]
        SortByDate = 4,
    }
}
