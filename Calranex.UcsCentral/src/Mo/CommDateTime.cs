namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object commDateTime. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class CommDateTime : UcsCentralManagedObject
    {
        public CommDateTime()
            : base("commDateTime")
        {
        }
    }
}
