namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricDceSwSrv. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricDceSwSrv : UcsCentralManagedObject
    {
        public FabricDceSwSrv()
            : base("fabricDceSwSrv")
        {
        }
    }
}
