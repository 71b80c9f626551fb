namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareCatalogue. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareCatalogue : UcsCentralManagedObject
    {
        public FirmwareCatalogue()
            : base("firmwareCatalogue")
        {
        }
    }
}
