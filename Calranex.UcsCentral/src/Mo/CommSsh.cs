namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object commSsh. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class CommSsh : UcsCentralManagedObject
    {
        public CommSsh()
            : base("commSsh")
        {
        }
    }
}
