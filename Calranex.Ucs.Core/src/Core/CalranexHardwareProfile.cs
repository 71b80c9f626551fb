using System.Runtime.Serialization;

namespace Calranex.Ucs.Core
{
    /// <summary>
    /// A hardware profile collected from a server's inventory.
    /// </summary>
    [DataContractAttribute(Name = "CalranexHardwareProfile")]
    public class CalranexHardwareProfile : CalranexHardwareProfileIn
    {
    }
}
