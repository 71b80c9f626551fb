namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareBootDefinition. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareBootDefinition : UcsCentralManagedObject
    {
        public FirmwareBootDefinition()
            : base("firmwareBootDefinition")
        {
        }
    }
}
