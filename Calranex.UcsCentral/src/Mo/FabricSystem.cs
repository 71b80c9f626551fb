namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricSystem. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricSystem : UcsCentralManagedObject
    {
        public FabricSystem()
            : base("fabricSystem")
        {
        }
    }
}
