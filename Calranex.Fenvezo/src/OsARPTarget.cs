/*
 * Holds one osARPTarget managed object as a record that tracks its own changes and round-trips
 * through XML. It is built like OsARPLinkMonitoringPolicy but has a hostName field in place of
 * frequency and useAllARPTargets. LoadFromXml copies known attributes into fields, keeps the rest
 * in xtraProperty and creates children by element name; WriteXml writes them back and, in Dirty
 * mode, uses dirtyMask0 to choose which attributes to emit. Only ChildAction and Name have setters
 * that mark dirty bits. The rn is built from the name, and the metadata lists no child classes.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    [Serializable]
    public class OsARPTarget : FenvezoManagedObject
    {
        /// <summary>
        /// The bit layout matches the policy class: 1, 2, 4 and 8 for dn, rn, status and the extra
        /// attributes, 16 for childAction and 32 for name, giving 63 for all six.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1u << 4;
        private const uint FLD_MASK0_NAME = (uint)1u << 5;
        private const uint FLD_MASK0 = 63u;

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta HostNameMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        private string childAction;
        private string hostName;
        private string name;
        private string sacl;

        public static string[] AccessPrivilege;

        /// <summary>
        /// Setting every tracked bit makes a Dirty write emit all attributes except hostName and
        /// sacl, which only All writes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

#region Property Access Methods
        #region internal/hidden methods (protected internal, for frameworks only) 
        protected internal string ChildAction
        {
            get { 
                return childAction; 
            }
            set { 
                // Any assignment sets bit 16, whether or not the value changed.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        #endregion
        #region external/visible methods (public)
        /// <summary>
        /// There is no setter and no dirty bit, so hostName comes only from a loaded hostName
        /// attribute.
        /// </summary>
        public string HostName
        {
            get {
                return hostName;
            }
        }
        public string Name
        {
            get {
                return name;
            }
            // Name is the naming property per NameMeta and feeds MakeRn, but this setter only
            // marks bit 32; it does not recompute rn or dn.
            set { 
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        public string Sacl
        {
            get {
                return sacl;
            }
        }
        #endregion
        #endregion
        #region Add/Remove Child
        /// <summary>
        /// A ManagedObject that is not a UcsBase makes the cast throw, and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        #endregion
        #region Write Xml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "osARPTarget", option);
        }

        /// <summary>
        /// The gates are the same three as in the policy class: hostName and sacl are written under
        /// All only, and the rest in any non-Dirty mode or when their bit in dirtyMask0 is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing in Dirty mode, so a parent's Dirty output leaves it
            // out entirely.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0)) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("hostName", hostName);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0)) {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0)) {
                w.WriteAttributeString("status", status);
            }
            // An extra property stored as Speed is written back as speed, reversing the
            // upper-casing done on load.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0)) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Child elements must follow all attributes, since XmlWriter allows no attributes
            // after content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        #region Load Xml
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured first because IsEmptyElement reports false once the reader has
            // moved onto an attribute.
            bool mReadOnce = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "hostName":
                            hostName = r.Value;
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
                        // Any other attribute is kept with an upper-cased first letter, so speed
                        // is stored as Speed.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no child nodes to read and no end tag to consume.
            if (mReadOnce) {
                return;
            }
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the class. The metadata lists no child classes for
                // OsARPTarget, yet any child elements present are still created and loaded.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
        #endregion
        #region Meta Model

        /// <summary>
        /// A name of t1 gives arp-target-t1, matching the arp-target-[Name] pattern in Meta.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("arp-target-{0}", name);
        }
        #endregion

        /// <summary>
        /// Builds the metadata once per type. HostNameMeta allows 0 to 510 characters, and
        /// NameMeta, with AccessType.Naming, requires 1 to 16 characters drawn from letters, digits
        /// and - . : _.
        /// </summary>
        static OsARPTarget()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            HostNameMeta = new UcsPropertyMeta("HostName", "hostName", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295"});
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            Meta = new UcsMoMeta("OsARPTarget", "osARPTarget", "arp-target-[Name]", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] { "read-only", }, new UcsPropertyMeta[] { DnMeta, HostNameMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, });
            AccessPrivilege = new string[] { "read-only", };
        }
    }
}
