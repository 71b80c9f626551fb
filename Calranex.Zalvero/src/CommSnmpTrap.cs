namespace Calranex.Zalvero
{
    /// <summary>
    /// The commSnmpTrap object. The base class reads its dn, rn and status and keeps every other
    /// attribute in XtraProperty.
    /// </summary>
    public class CommSnmpTrap : ZalveroManagedObject
    {
    }
}
