namespace Calranex.Zalvero
{
    /// <summary>
    /// The mgmtImporter object. The base class reads its dn, rn and status and keeps every other
    /// attribute in XtraProperty.
    /// </summary>
    public class MgmtImporter : ZalveroManagedObject
    {
    }
}
