namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareCatalogPack. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareCatalogPack : UcsCentralManagedObject
    {
        public FirmwareCatalogPack()
            : base("firmwareCatalogPack")
        {
        }

        public const string ClassId = "firmwareCatalogPack";
    }
}
