namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object commWsman. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class CommWsman : UcsCentralManagedObject
    {
        public CommWsman()
            : base("commWsman")
        {
        }
    }
}
