namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object hcCleanup. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class HcCleanup : UcsCentralManagedObject
    {
        public HcCleanup()
            : base("hcCleanup")
        {
        }
    }
}
