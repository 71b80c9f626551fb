namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object hcReport. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class HcReport : UcsCentralManagedObject
    {
        public HcReport()
            : base("hcReport")
        {
        }
    }
}
