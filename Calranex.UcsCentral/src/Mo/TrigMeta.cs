namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object trigMeta. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class TrigMeta : UcsCentralManagedObject
    {
        public TrigMeta()
            : base("trigMeta")
        {
        }
    }
}
