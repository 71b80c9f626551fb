namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object fabricCartridgeSlotEp. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FabricCartridgeSlotEp : UcsCentralManagedObject
    {
        public FabricCartridgeSlotEp()
            : base("fabricCartridgeSlotEp")
        {
        }
    }
}
