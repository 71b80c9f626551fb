namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object faultGlobalSeverityHolder. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FaultGlobalSeverityHolder : UcsCentralManagedObject
    {
        public FaultGlobalSeverityHolder()
            : base("faultGlobalSeverityHolder")
        {
        }
    }
}
