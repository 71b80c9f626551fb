namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricHolder. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricHolder : UcsCentralManagedObject
    {
        public FabricHolder()
            : base("fabricHolder")
        {
        }
    }
}
