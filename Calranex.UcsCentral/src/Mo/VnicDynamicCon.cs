namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object vnicDynamicCon. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VnicDynamicCon : UcsCentralManagedObject
    {
        public VnicDynamicCon()
            : base("vnicDynamicCon")
        {
        }
    }
}
