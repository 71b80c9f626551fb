namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object computeLocalTemplDef. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ComputeLocalTemplDef : UcsCentralManagedObject
    {
        public ComputeLocalTemplDef()
            : base("computeLocalTemplDef")
        {
        }

        public const string ClassId = "computeLocalTemplDef";
    }
}
