namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object computeBoardConnector. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class ComputeBoardConnector : UcsCentralManagedObject
    {
        public ComputeBoardConnector()
            : base("computeBoardConnector")
        {
        }
    }
}
