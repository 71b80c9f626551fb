namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object eventEpCtrl. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class EventEpCtrl : UcsCentralManagedObject
    {
        public EventEpCtrl()
            : base("eventEpCtrl")
        {
        }
    }
}
