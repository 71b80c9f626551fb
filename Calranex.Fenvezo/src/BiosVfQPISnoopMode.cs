/*
 * Models the BIOS quiet-boot setting as an object that holds read-only attributes plus one
 * writable value, vpQuietBoot, and converts itself to and from an XML element. Static property
 * metas describe each XML attribute's name, access type and accepted values, and Meta gathers them
 * together with the fixed relative name. Setters of writable properties OR a bit into dirtyMask0.
 * A WriteXml call with the Dirty option reads those bits so that only changed attributes are
 * emitted. LoadFromXml assigns fields directly, so a freshly loaded object carries no dirty bits
 * from these setters. It then loads nested elements recursively through ClassFactory.
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{


    public class BiosVfQPISnoopMode : FenvezoManagedObject 
    {
        public const string VP_QPISNOOP_MODE_AUTO = "auto";
        public const string VP_QPISNOOP_MODE_CLUSTER_ON_DIE = "cluster-on-die";
        public const string VP_QPISNOOP_MODE_EARLY_SNOOP = "early-snoop";
        public const string VP_QPISNOOP_MODE_HOME_DIRECTORY_SNOOP_WITH_OSB = "home-directory-snoop-with-osb";
        public const string VP_QPISNOOP_MODE_HOME_SNOOP = "home-snoop";
        public const string VP_QPISNOOP_MODE_PLATFORM_DEFAULT = "platform-default";
        public const string VP_QPISNOOP_MODE_PLATFORM_RECOMMENDED = "platform-recommended";


        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";

        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_VPQPISNOOPMODE = 0x20;
        private const uint FLD_MASK0 = 0x3f;

        #region Managed Object Property Meta
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"no", "yes"}, new string [] { "0-4294967295" });
        public static readonly UcsPropertyMeta VpQPISnoopModeMeta = new UcsPropertyMeta("VpQPISnoopMode", "vpQPISnoopMode", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"auto", "cluster-on-die", "early-snoop", "home-directory-snoop-with-osb", "home-snoop", "platform-default", "platform-recommended"}, new string [] { "0-4294967295" });

        #endregion

        #region Constructors

        public BiosVfQPISnoopMode()
        {
            
        }

        #endregion

        #region Constants
        public static string[] AccessPrivilege = {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"};
        #endregion
        

        #region Managed Object Meta
        
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfQPISnoopMode", "biosVfQPISnoopMode", "QPI-Snoop-Mode", _VersionMeta.Version224a, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpQPISnoopModeMeta });

        #endregion



        
        #region Properties
        private string childAction;
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= 0x10; childAction = value; } }


        private ulong propAcl;
        public ulong PropAcl { get { return propAcl; } }

        private string sacl;
        public string Sacl { get { return sacl; } }
        
        
        private string supportedByDefault;
        public string SupportedByDefault { get { return supportedByDefault; } }

        private string vpQPISnoopMode;
        public string VpQPISnoopMode { get { return vpQPISnoopMode; } set { dirtyMask0 |= 0x20; vpQPISnoopMode = value; } }

        #endregion

        #region Methods

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public static string MakeRn()
        {
            return "QPI-Snoop-Mode";
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "biosVfQPISnoopMode", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x10) != 0) { w.WriteAttributeString("childAction", childAction); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl)); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) { w.WriteAttributeString("rn", rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("sacl", sacl); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("supportedByDefault", supportedByDefault); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x20) != 0) { w.WriteAttributeString("vpQPISnoopMode", vpQPISnoopMode); }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "propAcl":
                            propAcl = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "sacl":
                            this.sacl = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "supportedByDefault":
                            this.supportedByDefault = r.Value;
                            break;

                        case "vpQPISnoopMode":
                            this.vpQPISnoopMode = r.Value;
                            break;

                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmptyElement) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #endregion
    }
}
