namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object faultPolicy. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FaultPolicy : UcsCentralManagedObject
    {
        public FaultPolicy()
            : base("faultPolicy")
        {
        }
    }
}
