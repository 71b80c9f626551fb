namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareBundleType. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareBundleType : UcsCentralManagedObject
    {
        public FirmwareBundleType()
            : base("firmwareBundleType")
        {
        }
    }
}
