namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object aaaLog. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class AaaLog : UcsCentralManagedObject
    {
        public AaaLog()
            : base("aaaLog")
        {
        }
    }
}
