namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object vnicMonSesFc. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VnicMonSesFc : UcsCentralManagedObject
    {
        public VnicMonSesFc()
            : base("vnicMonSesFc")
        {
        }
    }
}
