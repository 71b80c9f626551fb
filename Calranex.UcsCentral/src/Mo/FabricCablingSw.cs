namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricCablingSw. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricCablingSw : UcsCentralManagedObject
    {
        public FabricCablingSw()
            : base("fabricCablingSw")
        {
        }
    }
}
