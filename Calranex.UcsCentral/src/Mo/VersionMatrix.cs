namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object versionMatrix. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VersionMatrix : UcsCentralManagedObject
    {
        public VersionMatrix()
            : base("versionMatrix")
        {
        }
    }
}
