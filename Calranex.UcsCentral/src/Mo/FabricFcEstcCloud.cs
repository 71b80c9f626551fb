namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricFcEstcCloud. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricFcEstcCloud : UcsCentralManagedObject
    {
        public FabricFcEstcCloud()
            : base("fabricFcEstcCloud")
        {
        }
    }
}
