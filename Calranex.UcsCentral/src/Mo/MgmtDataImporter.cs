namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object mgmtDataImporter. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class MgmtDataImporter : UcsCentralManagedObject
    {
        public MgmtDataImporter()
            : base("mgmtDataImporter")
        {
        }

        public string Action
        {
            get { return GetXtra("Action"); }
            set { SetXtra("Action", value); }
        }

        public string AdminState
        {
            get { return GetXtra("AdminState"); }
            set { SetXtra("AdminState", value); }
        }

        public string AtVMLevel
        {
            get { return GetXtra("AtVMLevel"); }
            set { SetXtra("AtVMLevel", value); }
        }

        public string Descr
        {
            get { return GetXtra("Descr"); }
            set { SetXtra("Descr", value); }
        }

        public string Hostname
        {
            get { return GetXtra("Hostname"); }
            set { SetXtra("Hostname", value); }
        }

        public string Proto
        {
            get { return GetXtra("Proto"); }
            set { SetXtra("Proto", value); }
        }

        public string Pwd
        {
            get { return GetXtra("Pwd"); }
            set { SetXtra("Pwd", value); }
        }

        public string RemoteFile
        {
            get { return GetXtra("RemoteFile"); }
            set { SetXtra("RemoteFile", value); }
        }

        public string User
        {
            get { return GetXtra("User"); }
            set { SetXtra("User", value); }
        }

        /// <summary>
        /// The relative name "importer-[Hostname]".
        /// </summary>
        public static string MakeRn(string hostname)
        {
            return string.Format("importer-{0}", hostname);
        }
    }
}
