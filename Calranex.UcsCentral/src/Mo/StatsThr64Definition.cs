namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object statsThr64Definition. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StatsThr64Definition : UcsCentralManagedObject
    {
        public StatsThr64Definition()
            : base("statsThr64Definition")
        {
        }
    }
}
