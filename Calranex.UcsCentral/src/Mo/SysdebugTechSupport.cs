namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object sysdebugTechSupport. A parent in the pipeline of Get-UcsCentral queries, or an object built by a cmdlet; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class SysdebugTechSupport : UcsCentralManagedObject
    {
        public SysdebugTechSupport()
            : base("sysdebugTechSupport")
        {
        }

        public const string CONST_ADMIN_STATE_START = "start";

        public const string CONST_OPER_STATE_AVAILABLE = "available";

        public string AdminState
        {
            get { return GetXtra("AdminState"); }
            set { SetXtra("AdminState", value); }
        }

        public string OperState
        {
            get { return GetXtra("OperState"); }
            set { SetXtra("OperState", value); }
        }

        public string Name
        {
            get { return GetXtra("Name"); }
            set { SetXtra("Name", value); }
        }

        public ulong CreationTS
        {
            get { return GetXtraULong("CreationTS"); }
            set { SetXtraULong("CreationTS", value); }
        }

        /// <summary>
        /// The relative name "tech-support-[CreationTS]"; creationTS 1234 gives "tech-support-1234".
        /// </summary>
        public static string MakeRn(ulong creationTS)
        {
            return string.Format("tech-support-{0}", creationTS);
        }
    }
}
