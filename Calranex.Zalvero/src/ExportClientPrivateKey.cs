namespace Calranex.Zalvero
{
    /// <summary>
    /// The exportClientPrivateKey object. The base class reads its dn, rn and status and keeps every other
    /// attribute in XtraProperty.
    /// </summary>
    public class ExportClientPrivateKey : ZalveroManagedObject
    {
    }
}
