namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object eventRecord. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EventRecord : UcsCentralManagedObject
    {
        public EventRecord()
            : base("eventRecord")
        {
        }
    }
}
