namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricFcMonSan. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricFcMonSan : UcsCentralManagedObject
    {
        public FabricFcMonSan()
            : base("fabricFcMonSan")
        {
        }
    }
}
