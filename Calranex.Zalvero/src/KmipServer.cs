namespace Calranex.Zalvero
{
    /// <summary>
    /// The kmipServer object. The base class reads its dn, rn and status and keeps every other
    /// attribute in XtraProperty.
    /// </summary>
    public class KmipServer : ZalveroManagedObject
    {
    }
}
