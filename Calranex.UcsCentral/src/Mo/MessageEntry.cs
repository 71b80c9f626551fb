namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object messageEntry. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class MessageEntry : UcsCentralManagedObject
    {
        public MessageEntry()
            : base("messageEntry")
        {
        }
    }
}
