namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object vnicFc. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VnicFc : UcsCentralManagedObject
    {
        public VnicFc()
            : base("vnicFc")
        {
        }
    }
}
