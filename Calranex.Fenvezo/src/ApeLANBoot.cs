/*
 * Models a read-only managed object named "lanboot-" plus a vNIC name, holding host details such
 * as hostname, kernel fields, host-agent presence and OS type. The static constructor builds one
 * metadata entry per XML attribute and then the class Meta from them. The setters of ChildAction
 * and VnicName set bits in the inherited dirtyMask0, and WriteXml tests those bits when asked for
 * DirtyOnly output. LoadFromXml copies attributes into fields, keeps unknown attributes in
 * xtraProperty, and builds child objects recursively through ClassFactory.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ApeLANBoot : FenvezoManagedObject
    {
        /// <summary>Constant representing the value <c>true</c> for parameter <see cref="IsHostAgentPresent" />.</summary>
        public const string IS_HOST_AGENT_PRESENT_TRUE = "true";

        /// <summary>Constant representing the value <c>false</c> for parameter <see cref="IsHostAgentPresent" />.</summary>
        public const string IS_HOST_AGENT_PRESENT_FALSE = "false";

        /// <summary>Constant representing the value <c>yes</c> for parameter <see cref="IsHostAgentPresent" />.</summary>
        public const string IS_HOST_AGENT_PRESENT_YES = "yes";

        /// <summary>Constant representing the value <c>no</c> for parameter <see cref="IsHostAgentPresent" />.</summary>
        public const string IS_HOST_AGENT_PRESENT_NO = "no";

        /// <summary>Constant representing the value <c>Linux</c> for parameter <see cref="Type" />.</summary>
        public const string TYPE_LINUX = "Linux";

        /// <summary>Constant representing the value <c>PnuOS</c> for parameter <see cref="Type" />.</summary>
        public const string TYPE_PNU_OS = "PnuOS";

        /// <summary>Constant representing the value <c>Solaris</c> for parameter <see cref="Type" />.</summary>
        public const string TYPE_SOLARIS = "Solaris";

        /// <summary>Constant representing the value <c>VMWareESX</c> for parameter <see cref="Type" />.</summary>
        public const string TYPE_VMWARE_ESX = "VMWareESX";

        /// <summary>Constant representing the value <c>Windows</c> for parameter <see cref="Type" />.</summary>
        public const string TYPE_WINDOWS = "Windows";

        /// <summary>Constant representing the value <c>unspecified</c> for parameter <see cref="Type" />.</summary>
        public const string TYPE_UNSPECIFIED = "unspecified";
        /// <summary>
        /// WriteXml tests bits 0, 1 and 2 of dirtyMask0 inline for dn, rn and status, and bit 3
        /// (value 8) for the extra properties. These two constants are bits 4 and 5.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_VNICNAME = 0x20u;
        /// <summary>
        /// 0x3f is 0x01|0x02|0x04|0x08|0x10|0x20, so it sets all six tracked bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x3fu;

        /// <summary>
        /// Each entry pairs a property name with its XML attribute name, type, version and access
        /// kind. The static constructor assigns all of them.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta HostnameMeta;
        public static readonly UcsPropertyMeta IsHostAgentPresentMeta;
        public static readonly UcsPropertyMeta KernelNameMeta;
        public static readonly UcsPropertyMeta KernelReleaseMeta;
        public static readonly UcsPropertyMeta KernelVersionMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TypeMeta;
        public static readonly UcsPropertyMeta VnicNameMeta;


        public static readonly UcsMoMeta Meta;

        public static string[] AccessPrivilege;

        #region Constructors

        /// <summary>
        /// This runs once, before the class is first used. Meta has to be built after the property
        /// entries, because it stores them in an array; built earlier, it would receive nulls.
        /// </summary>
        static ApeLANBoot()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new[] { "0-4294967295" });
            HostnameMeta = new UcsPropertyMeta("Hostname", "hostname", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
            IsHostAgentPresentMeta = new UcsPropertyMeta("IsHostAgentPresent", "isHostAgentPresent", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new[] { IS_HOST_AGENT_PRESENT_FALSE, IS_HOST_AGENT_PRESENT_NO, IS_HOST_AGENT_PRESENT_TRUE, IS_HOST_AGENT_PRESENT_YES }, new[] { "0-4294967295" });
            KernelNameMeta = new UcsPropertyMeta("KernelName", "kernelName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
            KernelReleaseMeta = new UcsPropertyMeta("KernelRelease", "kernelRelease", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
            KernelVersionMeta = new UcsPropertyMeta("KernelVersion", "kernelVersion", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new[] { "0-4294967295" });
            // The Sacl pattern allows up to four comma-terminated values from none, del, mod,
            // addchild and cascade, plus one optional final value. For example, "del,mod" matches
            // as "del," followed by "mod". Sacl is the only entry tied to Version302a.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null,
                "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new[] { "0-4294967295" });
            // Status is the only ReadWrite property here. Its pattern allows up to four of
            // removed, created, modified and deleted, separated by commas.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null,
                "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new[] { "0-4294967295" });
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                new[] { TYPE_LINUX, TYPE_PNU_OS, TYPE_SOLARIS, TYPE_VMWARE_ESX, TYPE_WINDOWS, TYPE_UNSPECIFIED }, new[] { "0-4294967295" });
            // VnicName is the Naming property and fills the [VnicName] slot of the
            // "lanboot-[VnicName]" pattern. Its pattern allows 1 to 16 letters, digits, hyphens,
            // dots, colons or underscores.
            VnicNameMeta = new UcsPropertyMeta("VnicName", "vnicName", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null,
                "[\\-\\.:_a-zA-Z0-9]{1,16}", new string[] { }, new[] { "0-4294967295" });

            // The name pattern here matches the format used by MakeRn. The "admin" privilege
            // listed here is repeated in AccessPrivilege.
            Meta = new UcsMoMeta("ApeLANBoot", "apeLANBoot", "lanboot-[VnicName]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly,
                new string[] { }, new[] { "admin" },
                new[] { DnMeta, HostnameMeta, IsHostAgentPresentMeta, KernelNameMeta, KernelReleaseMeta, KernelVersionMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta, VnicNameMeta });

            AccessPrivilege = new[]
            {
                "admin"
            };
        }

        public ApeLANBoot()
        {
        }

        #endregion

        #region object membership methods

        /// <summary>
        /// This assigns rather than ORs, so all six bits end up set. After it, every attribute that
        /// WriteXml gates on a dirty bit passes its test in DirtyOnly mode.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #endregion

        #region Property definitions

        /// <summary>
        /// Setting ChildAction marks bit 0x10, so a DirtyOnly write includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        private string childAction;

        /// <summary>
        /// These properties have no setter and no dirty bit. Only LoadFromXml fills them, and
        /// WriteXml outputs them only when option is All.
        /// </summary>
        public string Hostname { get { return hostname; } }
        private string hostname;

        public string IsHostAgentPresent { get { return isHostAgentPresent; } }
        private string isHostAgentPresent;

        public string KernelName { get { return kernelName; } }
        private string kernelName;

        public string KernelRelease { get { return kernelRelease; } }
        private string kernelRelease;

        public string KernelVersion { get { return kernelVersion; } }
        private string kernelVersion;

        public string Name { get { return name; } }
        private string name;

        public string Sacl { get { return sacl; } }
        private string sacl;


        public string Type { get { return type; } }
        private string type;

        /// <summary>
        /// The setter changes only vnicName and bit 0x20. It leaves rn and dn as they are.
        /// </summary>
        public string VnicName
        {
            get { return vnicName; }
            set
            {
                dirtyMask0 |= FLD_MASK0_VNICNAME;
                vnicName = value;
            }
        }

        private string vnicName;



        #endregion

        #region Additional methods

        /// <summary>
        /// MakeRn("eth0") gives "lanboot-eth0". The name is not checked against the VnicName
        /// pattern, and a null argument yields "lanboot-" because string.Format writes null as
        /// empty.
        /// </summary>
        public static string MakeRn(string vnicName)
        {
            return string.Format("lanboot-{0}", vnicName);
        }

        #endregion

        #region Child Management Methods

        /// <summary>
        /// The object is appended to child without any check of its type or for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        #endregion

        #region Serialize/Deserialize

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "apeLANBoot", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In DirtyOnly mode an object that IsDirty reports as clean produces no element at
            // all, not even an empty one.
            if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // The options behave as follows. All writes every attribute. DirtyOnly writes only the
            // tracked attributes whose bit is set. Any other option writes the tracked ones
            // (childAction, dn, rn, status, vnicName and extras) regardless of their bits, and
            // leaves out the read-only ones.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1 << 0)) != 0) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("hostname", hostname);
            if (option == WriteXmlOption.All) w.WriteAttributeString("isHostAgentPresent", isHostAgentPresent);
            if (option == WriteXmlOption.All) w.WriteAttributeString("kernelName", kernelName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("kernelRelease", kernelRelease);
            if (option == WriteXmlOption.All) w.WriteAttributeString("kernelVersion", kernelVersion);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1 << 1)) != 0) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & (1 << 2)) != 0) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("type", type);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VNICNAME) != 0) w.WriteAttributeString("vnicName", vnicName);

            // Extras are gated by bit 3. Their names get a lower-case first letter, which undoes
            // the FirstCharUpper applied in LoadFromXml, so an attribute "fooBar" stored as
            // "FooBar" is written back as "fooBar".
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after all of this element's attributes and before its end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before the attribute walk, because once the reader is on an
            // attribute IsEmptyElement reads false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                // If handling one attribute throws, the catch stores that attribute in
                // xtraProperty and the loop continues with the next attribute.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "hostname":
                            hostname = r.Value;
                            break;
                        case "isHostAgentPresent":
                            isHostAgentPresent = r.Value;
                            break;
                        case "kernelName":
                            kernelName = r.Value;
                            break;
                        case "kernelRelease":
                            kernelRelease = r.Value;
                            break;
                        case "kernelVersion":
                            kernelVersion = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "sacl":
                            sacl = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        case "vnicName":
                            vnicName = r.Value;
                            break;
                        default:
                            // An unrecognised attribute is kept under its name with the first
                            // letter upper-cased, for example "fooBar" becomes "FooBar". WriteXml
                            // later writes it out again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content and no end tag, so reading on would consume the
            // nodes that follow it.
            if (isEmptyElement)
                return;
            // Each child element becomes an object of the class that ClassFactory.CreateObject
            // picks from the element name. It is added to child first, then parses its own subtree
            // with the same handle. The loop depends on that call leaving the reader at the end of
            // the child, so the next Read moves past it.
            while (r.Read())
            {
                // Each child consumes its own end tag, so the end tag reached here is this
                // element's, and parsing stops on it.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element) continue;
                UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                child.Add(ucsBase);
                ucsBase.LoadFromXml(r, handle);
            }
        }

        #endregion
    }
}
