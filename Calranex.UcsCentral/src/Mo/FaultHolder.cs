namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object faultHolder. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FaultHolder : UcsCentralManagedObject
    {
        public FaultHolder()
            : base("faultHolder")
        {
        }
    }
}
