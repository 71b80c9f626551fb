namespace Calranex.Zalvero
{
    /// <summary>
    /// The commNtpProvider object. The base class reads its dn, rn and status and keeps every other
    /// attribute in XtraProperty.
    /// </summary>
    public class CommNtpProvider : ZalveroManagedObject
    {
    }
}
