namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object powerGroup. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class PowerGroup : UcsCentralManagedObject
    {
        public PowerGroup()
            : base("powerGroup")
        {
        }
    }
}
