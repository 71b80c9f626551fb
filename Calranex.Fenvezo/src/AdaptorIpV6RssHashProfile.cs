/*
 * Models one read-only object holding IP and TCP hash settings, and converts it to and from XML.
 * The static constructor builds the property metadata once for the type. LoadFromXml copies
 * element attributes into private fields and builds nested children through ClassFactory. WriteXml
 * emits the attributes back, either all of them or, in Modified mode, only those whose bits are
 * set in dirtyMask0. Attributes with unknown names go to xtraProperty so they can be written back
 * out, and only MarkDirty and the ChildAction setter set dirtyMask0 bits in this class.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class AdaptorIpV6RssHashProfile : FenvezoManagedObject
    {
        #region Constructors
        public AdaptorIpV6RssHashProfile()       
        {
        }
        static AdaptorIpV6RssHashProfile()
        {
            // Each metadata object built here is also passed into Meta below, listed in
            // alphabetical property order, so a new property needs a static field, a line here and
            // an entry in that array.
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295"  });
            // The strings disabled and enabled in this array match the IP_HASH_* constants.
            // LoadFromXml never checks an incoming ipHash against them and stores whatever text
            // arrives.
            IpHashMeta = new UcsPropertyMeta("IpHash", "ipHash", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "disabled", "enabled" }, new string[] { "0-4294967295"
 });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295"  });
            // Sacl uses a newer version constant than the other properties. Its pattern accepts up
            // to five comma-separated words from none, del, mod, addchild and cascade, for example
            // del,mod or cascade, and it also accepts an empty string.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295"  });
            // Status is the only ReadWrite property here. Its pattern allows up to four
            // comma-separated change words, such as created,modified.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"  });
            TcpHashMeta = new UcsPropertyMeta("TcpHash", "tcpHash", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "disabled", "enabled" }, new string[] { "0-4294967295" });
            // The rn text ipv6-rss-hash given to Meta is the same value that MakeRn returns.
            Meta = new UcsMoMeta("AdaptorIpV6RssHashProfile", "adaptorIpV6RssHashProfile", "ipv6-rss-hash", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "admin", "ls-config-policy", "ls-network", "ls-server-policy" }, new UcsPropertyMeta[] { DnMeta, IpHashMeta, RnMeta, SaclMeta, StatusMeta, TcpHashMeta });
            // Holds the same four privilege names passed to Meta just above.
            AccessPrivilege = new string[]{ "admin", "ls-config-policy", "ls-network", "ls-server-policy" };
        }
        #endregion

        #region Constants
        public const string IP_HASH_DISABLED = "disabled";
        public const string IP_HASH_ENABLED = "enabled";
        public const string TCP_HASH_DISABLED = "disabled";
        public const string TCP_HASH_ENABLED = "enabled";
        /// <summary>
        /// In dirtyMask0, bit 0x10 marks childAction. WriteXml also tests 0x1 for dn, 0x2 for rn,
        /// 0x4 for status and 0x8 for the xtraProperty group.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;
        /// <summary>
        /// 0x1F is all five tracked bits: 0x1 + 0x2 + 0x4 + 0x8 + 0x10.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fU;
        #endregion

        #region Fields
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IpHashMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TcpHashMeta;
        public static readonly UcsMoMeta Meta;
        
        private string childAction;
        private string ipHash;
        private string sacl;
        private string tcpHash;
        public static string[] AccessPrivilege;
        #endregion

        #region Public Methods
        public override void MarkDirty()
        {
            // Assigns the mask rather than ORing it in, so every tracked attribute becomes part of
            // the next Modified write.
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                // Without this bit, a Modified WriteXml skips childAction.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// IpHash, Sacl and TcpHash have getters only and are filled only by LoadFromXml. They stay
        /// null when their attribute was absent.
        /// </summary>
        public string IpHash
        {
            get
            {
                return ipHash;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public string TcpHash
        {
            get
            {
                return tcpHash;
            }
        }

        #endregion

        #region Managed Object Interface
        #region Methods
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.Full)
        {
            // Uses the element name adaptorIpV6RssHashProfile, the same name given to Meta.
            WriteXml(w, "adaptorIpV6RssHashProfile", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Full)
        {
            // In Modified mode, an object whose IsDirty returns false writes nothing: no element
            // at all, and none of its children.
            if (option == WriteXmlOption.Modified && !this.IsDirty()) { return; }
            
            w.WriteStartElement(localName);
            // A line guarded by option != Modified writes in Full mode and in any other
            // non-Modified option. In Modified mode it writes only when its bit is set. For
            // example, with dirtyMask0 = 0x14 in Modified mode, only childAction and status are
            // written.
            if (option != WriteXmlOption.Modified || (dirtyMask0 & FLD_MASK0_CHILDACTION) > 0) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Modified || (dirtyMask0 & 0x1U) > 0) w.WriteAttributeString("dn", dn);
            // ipHash, sacl and tcpHash are written only when option is exactly Full, so no
            // Modified write ever includes them.
            if (option == WriteXmlOption.Full) w.WriteAttributeString("ipHash", ipHash);
            
            if (option != WriteXmlOption.Modified || (dirtyMask0 & 0x2U) > 0) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Full) w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Modified || (dirtyMask0 & 0x4U) > 0) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.Full) w.WriteAttributeString("tcpHash", tcpHash);
            
            // Bit 0x8 covers all of xtraProperty as one group. Keys stored through FirstCharUpper
            // in LoadFromXml pass through FirstCharLower on the way out.
            if (option != WriteXmlOption.Modified || (dirtyMask0 & 0x8U) > 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written with the same option and placed before the end tag, so they
            // nest inside this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute, because once the reader sits
            // on an attribute it reports false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each known attribute is copied as raw text. Any other name goes to
                    // xtraProperty under its FirstCharUpper key.
                    switch ( r.Name )
                    {
                      case "childAction":
                        this.childAction = r.Value;
                        break;
                      case "dn":
                        this.dn = r.Value;
                        break;
                      case "ipHash":
                        this.ipHash = r.Value;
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
                      case "tcpHash":
                        this.tcpHash = r.Value;
                        break;
                      default:
                        xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (System.Exception ex)
                {
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content and no end tag, so reading further would walk
            // into the parent's following nodes.
            if (isEmpty) {
                return;
            }
            // Each child element is created from its tag name, added to child, and then reads its
            // own subtree with the same handle. The first end tag seen at this level belongs to
            // this element and ends the method.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element) {
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                    child.Add(ucsBase);
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        #endregion

        public static string MakeRn()
        {
            // There are no parameters, so every instance gets the same fixed rn.
            string rn = "ipv6-rss-hash";
            
            return rn;    
        }
    }
}
