namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object versionProduct. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VersionProduct : UcsCentralManagedObject
    {
        public VersionProduct()
            : base("versionProduct")
        {
        }
    }
}
