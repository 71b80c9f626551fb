namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;
    /// <summary>
    /// Modular metadata for StorageControllerHealth; the properties are those of the classic class.
    /// </summary>
    public class StorageControllerHealthModular : ZalveroManagedObject
    {
        public static readonly UcsMoMeta Meta = new UcsMoMeta("StorageControllerHealth", "storageControllerHealth", "controller-health", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new [] { "admin", "read-only", "user" }, StorageControllerHealth.DnMeta, StorageControllerHealth.HealthMeta, StorageControllerHealth.IdMeta, StorageControllerHealth.RnMeta, StorageControllerHealth.StatusMeta);
    }
}
