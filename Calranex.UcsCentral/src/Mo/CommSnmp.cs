namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object commSnmp. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class CommSnmp : UcsCentralManagedObject
    {
        public CommSnmp()
            : base("commSnmp")
        {
        }
    }
}
