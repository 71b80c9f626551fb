/*
 * Represents one managed object whose XML element name and relative name are fixed, and moves it
 * to and from XML attributes. Each property is a string field plus static metadata: a type, a
 * version tag, an access kind, and either allowed values or a pattern. The setters and MarkDirty
 * set bits in dirtyMask0. WriteXml reads those bits when asked for DirtyOnly output. LoadFromXml
 * fills the fields straight from attributes, sends unknown names to xtraProperty, then builds
 * child objects from nested elements through ClassFactory.
 */
using System;
using System.Text;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    #region Managed Object
    public class AdaptorExtIpV6RssHashProfile : FenvezoManagedObject
    {
        public const string IP_HASH_DISABLED = "disabled";
        public const string IP_HASH_ENABLED = "enabled";
        public const string TCP_HASH_DISABLED = "disabled";
        public const string TCP_HASH_ENABLED = "enabled";
        private string ipHash;
        private string sacl;
        private string tcpHash;


        /// <summary>
        /// The dn, rn and status fields are not declared here, but WriteXml and LoadFromXml use
        /// them alongside this class's own fields.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The allowed values here repeat the IP_HASH constants above, so a change to one list
        /// needs the same change in the other.
        /// </summary>
        public static readonly UcsPropertyMeta IpHashMeta = new UcsPropertyMeta("IpHash", "ipHash", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "disabled", @"enabled" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts a comma-separated list of up to five of none, del, mod, addchild and
        /// cascade, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts up to four of removed, created, modified and deleted, joined by
        /// commas, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta TcpHashMeta = new UcsPropertyMeta("TcpHash", "tcpHash", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "disabled", @"enabled" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The third argument matches the string MakeRn returns. The privilege list is the same as
        /// AccessPrivilege below.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorExtIpV6RssHashProfile", "adaptorExtIpV6RssHashProfile", "ext-ipv6-rss-hash", _VersionMeta.Version101e, UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "admin", "ls-config-policy", "ls-network", "ls-server-policy" }, new UcsPropertyMeta[] { DnMeta, IpHashMeta, RnMeta, SaclMeta, StatusMeta, TcpHashMeta });

        public static string[] AccessPrivilege = { "admin", "ls-config-policy", "ls-network", "ls-server-policy" };


        /// <summary>
        /// 0x1f sets all five bits WriteXml tests: 0x01 dn, 0x02 rn, 0x04 status, 0x08 extra
        /// properties and 0x10 childAction. ipHash, sacl and tcpHash have no bit.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 0x1f;
        }
        private string childAction;

        #region ManagedObject Methods

        protected internal string ChildAction
        {
            get { return childAction; }
            // Setting ChildAction, even to its current value, flags 0x10 so a DirtyOnly write
            // includes the childAction attribute.
            set { dirtyMask0 = dirtyMask0 | 0x10; childAction = value; } 
        }

        /// <summary>
        /// IpHash, Sacl and TcpHash have no setters, so only LoadFromXml assigns their fields.
        /// </summary>
        public string IpHash
        {
            get { return ipHash; }
        }

        public string Sacl
        {
            get { return sacl; }
        }

        public string TcpHash
        {
            get { return tcpHash; }
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "adaptorExtIpV6RssHashProfile", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In DirtyOnly mode nothing is written when IsDirty reports false, not even an empty
            // element or children.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x10) != 0) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x01) != 0) w.WriteAttributeString("dn", dn);
            // ipHash, sacl and tcpHash are written only under Default. Any other option leaves
            // them out, because no dirty bit tracks them.
            if (option == WriteXmlOption.Default) w.WriteAttributeString("ipHash", ipHash);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x02) != 0) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x04) != 0) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.Default) w.WriteAttributeString("tcpHash", tcpHash);
            // Extra properties are written back with their first character lowered, undoing the
            // raising done in LoadFromXml. For example, a stored "FooBar" is written as the
            // attribute "fooBar".
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x08) != 0) foreach (string key in xtraProperty.Keys) w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            // Children are written after all attributes, inside this element's start and end tags.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is read before the attribute loop, because afterwards the reader sits
            // on an attribute node, not the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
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
                        case "ipHash":
                            ipHash = r.Value;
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
                        case "tcpHash":
                            tcpHash = r.Value;
                            break;
                        default:
                            // Attribute names this class does not know are kept with their first
                            // character raised. WriteXml can then emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag, so reading on would consume the
            // parent's content.
            if (isEmpty) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the child class. The child's own LoadFromXml then
                    // reads its subtree with the same handle before this loop continues.
                    UcsBase child_mo = ClassFactory.CreateObject(r.Name);
                    child.Add(child_mo);
                    child_mo.LoadFromXml(r, handle);
                };
            }
        }

        public static string MakeRn()
        {
            return new StringBuilder("ext-ipv6-rss-hash").ToString();
        }

        #endregion
    }
    #endregion
}
