namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object vnicProfileSet. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VnicProfileSet : UcsCentralManagedObject
    {
        public VnicProfileSet()
            : base("vnicProfileSet")
        {
        }
    }
}
