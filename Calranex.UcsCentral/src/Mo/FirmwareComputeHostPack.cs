namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object firmwareComputeHostPack. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class FirmwareComputeHostPack : UcsCentralManagedObject
    {
        public FirmwareComputeHostPack()
            : base("firmwareComputeHostPack")
        {
        }
    }
}
