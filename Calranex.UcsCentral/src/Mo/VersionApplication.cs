namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object versionApplication. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VersionApplication : UcsCentralManagedObject
    {
        public VersionApplication()
            : base("versionApplication")
        {
        }
    }
}
