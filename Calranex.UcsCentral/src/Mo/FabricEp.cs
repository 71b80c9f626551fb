namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricEp. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricEp : UcsCentralManagedObject
    {
        public FabricEp()
            : base("fabricEp")
        {
        }
    }
}
