namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object commEvtChannel. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class CommEvtChannel : UcsCentralManagedObject
    {
        public CommEvtChannel()
            : base("commEvtChannel")
        {
        }
    }
}
