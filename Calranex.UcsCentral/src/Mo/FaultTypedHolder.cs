namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object faultTypedHolder. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FaultTypedHolder : UcsCentralManagedObject
    {
        public FaultTypedHolder()
            : base("faultTypedHolder")
        {
        }
    }
}
