namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricUdldLinkPolicy. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricUdldLinkPolicy : UcsCentralManagedObject
    {
        public FabricUdldLinkPolicy()
            : base("fabricUdldLinkPolicy")
        {
        }
    }
}
