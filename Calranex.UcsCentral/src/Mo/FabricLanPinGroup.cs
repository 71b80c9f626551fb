namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricLanPinGroup. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricLanPinGroup : UcsCentralManagedObject
    {
        public FabricLanPinGroup()
            : base("fabricLanPinGroup")
        {
        }
    }
}
