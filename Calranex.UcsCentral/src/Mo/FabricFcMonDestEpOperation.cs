namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricFcMonDestEpOperation. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricFcMonDestEpOperation : UcsCentralManagedObject
    {
        public FabricFcMonDestEpOperation()
            : base("fabricFcMonDestEpOperation")
        {
        }
    }
}
