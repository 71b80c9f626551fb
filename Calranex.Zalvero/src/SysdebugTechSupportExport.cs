namespace Calranex.Zalvero
{
    /// <summary>
    /// The sysdebugTechSupportExport object. The base class reads its dn, rn and status and keeps every other
    /// attribute in XtraProperty.
    /// </summary>
    public class SysdebugTechSupportExport : ZalveroManagedObject
    {
    }
}
