namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareChassisPack. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareChassisPack : UcsCentralManagedObject
    {
        public FirmwareChassisPack()
            : base("firmwareChassisPack")
        {
        }
    }
}
