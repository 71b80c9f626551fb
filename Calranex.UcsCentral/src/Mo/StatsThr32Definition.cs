namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object statsThr32Definition. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class StatsThr32Definition : UcsCentralManagedObject
    {
        public StatsThr32Definition()
            : base("statsThr32Definition")
        {
        }
    }
}
