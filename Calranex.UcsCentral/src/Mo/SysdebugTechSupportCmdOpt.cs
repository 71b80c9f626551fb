namespace Calranex.UcsCentral
{
    /// <summary>
    /// Managed object sysdebugTechSupportCmdOpt. A result of Get-UcsCentral queries; the attributes the server sends are kept in XtraProperty.
    /// </summary>
    public class SysdebugTechSupportCmdOpt : UcsCentralManagedObject
    {
        public SysdebugTechSupportCmdOpt()
            : base("sysdebugTechSupportCmdOpt")
        {
        }

        public string Scope
        {
            get { return GetXtra("Scope"); }
            set { SetXtra("Scope", value); }
        }

        public static string MakeRn()
        {
            return "tech-support-cmd-opt";
        }
    }
}
