namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object vnicLifVlan. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VnicLifVlan : UcsCentralManagedObject
    {
        public VnicLifVlan()
            : base("vnicLifVlan")
        {
        }
    }
}
