namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object topSystem. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class TopSystem : UcsCentralManagedObject
    {
        public TopSystem()
            : base("topSystem")
        {
        }

        public string Name
        {
            get { return GetXtra("Name"); }
            set { SetXtra("Name", value); }
        }

        public string Address
        {
            get { return GetXtra("Address"); }
            set { SetXtra("Address", value); }
        }

        public static string MakeRn()
        {
            return "sys";
        }
    }
}
