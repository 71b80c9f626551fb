namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object commHttps. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class CommHttps : UcsCentralManagedObject
    {
        public CommHttps()
            : base("commHttps")
        {
        }
    }
}
