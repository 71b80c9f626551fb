namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    /// <summary>
    /// Modular metadata for AdaptorEthOffloadProfile; the properties are those of the classic class.
    /// </summary>
    public class AdaptorEthOffloadProfileModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorEthOffloadProfile", "adaptorEthOffloadProfile", "eth-offload", _VersionMeta.Version2013e, UcsMoMeta.AccessType.InputOutput, new string[] {  }, new [] { "admin", "read-only", "user" }, AdaptorEthOffloadProfile.DnMeta, AdaptorEthOffloadProfile.LargeReceiveMeta, AdaptorEthOffloadProfile.RnMeta, AdaptorEthOffloadProfile.StatusMeta, AdaptorEthOffloadProfile.TcpRxChecksumMeta, AdaptorEthOffloadProfile.TcpSegmentMeta, AdaptorEthOffloadProfile.TcpTxChecksumMeta);
    }
}
