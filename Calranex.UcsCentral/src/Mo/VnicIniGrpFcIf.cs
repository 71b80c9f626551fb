namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object vnicIniGrpFcIf. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class VnicIniGrpFcIf : UcsCentralManagedObject
    {
        public VnicIniGrpFcIf()
            : base("vnicIniGrpFcIf")
        {
        }
    }
}
