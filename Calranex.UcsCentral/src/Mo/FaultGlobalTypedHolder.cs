namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object faultGlobalTypedHolder. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FaultGlobalTypedHolder : UcsCentralManagedObject
    {
        public FaultGlobalTypedHolder()
            : base("faultGlobalTypedHolder")
        {
        }
    }
}
