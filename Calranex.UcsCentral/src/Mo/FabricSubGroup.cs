namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricSubGroup. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricSubGroup : UcsCentralManagedObject
    {
        public FabricSubGroup()
            : base("fabricSubGroup")
        {
        }
    }
}
