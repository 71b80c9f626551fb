namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object commSvcEp. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class CommSvcEp : UcsCentralManagedObject
    {
        public CommSvcEp()
            : base("commSvcEp")
        {
        }
    }
}
