namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricVlan. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricVlan : UcsCentralManagedObject
    {
        public FabricVlan()
            : base("fabricVlan")
        {
        }
    }
}
