namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object vnicMonSesFcIf. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VnicMonSesFcIf : UcsCentralManagedObject
    {
        public VnicMonSesFcIf()
            : base("vnicMonSesFcIf")
        {
        }
    }
}
