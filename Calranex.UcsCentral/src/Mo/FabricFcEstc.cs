namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricFcEstc. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricFcEstc : UcsCentralManagedObject
    {
        public FabricFcEstc()
            : base("fabricFcEstc")
        {
        }
    }
}
