namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricEthEstc. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricEthEstc : UcsCentralManagedObject
    {
        public FabricEthEstc()
            : base("fabricEthEstc")
        {
        }
    }
}
