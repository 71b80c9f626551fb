namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricLanPinGroupOperation. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricLanPinGroupOperation : UcsCentralManagedObject
    {
        public FabricLanPinGroupOperation()
            : base("fabricLanPinGroupOperation")
        {
        }
    }
}
