namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object eventHolder. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EventHolder : UcsCentralManagedObject
    {
        public EventHolder()
            : base("eventHolder")
        {
        }
    }
}
