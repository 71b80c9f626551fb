namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object computeRackUnit. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ComputeRackUnit : UcsCentralManagedObject
    {
        public ComputeRackUnit()
            : base("computeRackUnit")
        {
        }
    }
}
