namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object configConsumerCatalogueFsmTask. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ConfigConsumerCatalogueFsmTask : UcsCentralManagedObject
    {
        public ConfigConsumerCatalogueFsmTask()
            : base("configConsumerCatalogueFsmTask")
        {
        }
    }
}
