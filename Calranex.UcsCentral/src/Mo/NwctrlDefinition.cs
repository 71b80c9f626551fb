namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object nwctrlDefinition. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class NwctrlDefinition : UcsCentralManagedObject
    {
        public NwctrlDefinition()
            : base("nwctrlDefinition")
        {
        }
    }
}
