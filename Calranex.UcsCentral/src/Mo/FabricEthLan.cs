namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricEthLan. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricEthLan : UcsCentralManagedObject
    {
        public FabricEthLan()
            : base("fabricEthLan")
        {
        }
    }
}
