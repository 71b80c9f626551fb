namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object vnicFault. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VnicFault : UcsCentralManagedObject
    {
        public VnicFault()
            : base("vnicFault")
        {
        }
    }
}
