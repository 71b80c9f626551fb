namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricIf. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricIf : UcsCentralManagedObject
    {
        public FabricIf()
            : base("fabricIf")
        {
        }
    }
}
