namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricEnclosureSlotEp. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricEnclosureSlotEp : UcsCentralManagedObject
    {
        public FabricEnclosureSlotEp()
            : base("fabricEnclosureSlotEp")
        {
        }
    }
}
