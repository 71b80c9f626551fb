/*
 * Represents an IPv4 RSS hash profile object with two settable attributes, ipHash and tcpHash,
 * that round-trip through XML. Setters set per-property bits in the inherited dirtyMask0, so
 * WriteXml with WriteXmlOption.Dirty writes only the changed attributes. LoadFromXml assigns
 * fields directly, keeps unknown attributes in xtraProperty and loads child elements through
 * ClassFactory. The static constructor fills the property metadata and Meta, which lists no child
 * classes and a fixed rn.
 */
namespace Calranex.Zalvero {
using System;
using System.Linq;
using System.Xml;

using Calranex.Ucs.Core;


public class AdaptorIpV4RssHashProfile : ZalveroManagedObject {
                
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta IpHashMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TcpHashMeta;        
        
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
                
        /// <summary>
        /// Bits 4 and 5 belong to the two settable properties; FLD_MASK0 adds the inherited dn, rn,
        /// status and extra-property bits.
        /// </summary>
        private const uint FLD_MASK0_IPHASH = (uint)1 << 4;
        private const uint FLD_MASK0_TCPHASH = (uint)1 << 5;
       
        private const uint FLD_MASK0 = FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY | FLD_MASK0_IPHASH | FLD_MASK0_TCPHASH;
                
        private string childAction;
        private string ipHash;
        private string tcpHash;

        public static string[] AccessPrivilege = new string[]{"admin", "user", "read-only"};

        /// <summary>
        /// Overwrites the mask with every bit, so the next Dirty write emits each maskable
        /// attribute.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Has no setter and no dirty bit; it is set only by LoadFromXml and written only for
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction { 
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// The setters accept any string, including values outside the Enabled/Disabled list in the
        /// metadata, and set their bit even when the value is unchanged.
        /// </summary>
        public string IpHash { 
            get {
                return this.ipHash;
            }
            set {
                this.ipHash = value;
                dirtyMask0 |= FLD_MASK0_IPHASH;
            }
        }

        public string TcpHash { 
            get {
                return this.tcpHash;
            }
            set {
                this.tcpHash = value;
                dirtyMask0 |= FLD_MASK0_TCPHASH;
            }
        }

        /// <summary>
        /// Appends to the inherited child list; the cast throws if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "adaptorIpV4RssHashProfile", option);
        }
        /// <summary>
        /// With Dirty and nothing changed, no element is written at all. Otherwise, attributes are
        /// emitted in alphabetical order, followed by the extra properties with their first letter
        /// lowered, and then the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0))
            {                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_IPHASH) != 0))
            {                w.WriteAttributeString("ipHash", this.ipHash);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0))
            {                w.WriteAttributeString("rn", this.rn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
            {                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TCPHASH) != 0))
            {                w.WriteAttributeString("tcpHash", this.tcpHash);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0))
            {                foreach (string xtraKey in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, since the reader leaves the element node while it
            // walks the attributes.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            
            // Fields are assigned directly, so loading marks nothing dirty. Unknown names, and any
            // attribute whose handling throws, go into xtraProperty with the first letter raised.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tcpHash":
                            this.tcpHash = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                     } catch (Exception) {
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    }
             }

            // A self-closing element has no content or end tag to consume.
            if (isEmpty) {
                return; 
            }
                
            // Stops at this element's end tag. Each child element is created for the handle's
            // model type, or for the ZALVERO model when there is no handle, and then loads its own
            // subtree. A non-null handle must be a ZalveroHandle.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break; 
                }
                if (r.NodeType == XmlNodeType.Element) {
                	UcsBase c = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.ZALVERO_MODEL);
                	child.Add(c);
                    c.LoadFromXml(r, handle);
                }
            }
        }



        /// <summary>
        /// Returns a fixed rn with no naming argument, matching the ipv4-rss-hash pattern in Meta.
        /// </summary>
        public static string MakeRn() {
            return "ipv4-rss-hash";
        }
        /// <summary>
        /// Runs once before the class is first used; the final line also triggers initialisation of
        /// AdaptorIpV4RssHashProfileModular.
        /// </summary>
        static AdaptorIpV4RssHashProfile() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{ }, new string[]{"0-4294967295"});
            // ipHash and tcpHash list the same four allowed values, in both capitalisations.
            IpHashMeta = new UcsPropertyMeta("IpHash", "ipHash", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "Disabled", "Enabled", "disabled", "enabled" }, new string[]{"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[]{ }, new string[]{"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "", "created", "deleted", "modified", "removed" }, new string[]{"0-4294967295"});
            TcpHashMeta = new UcsPropertyMeta("TcpHash", "tcpHash", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "Disabled", "Enabled", "disabled", "enabled" }, new string[]{"0-4294967295"});
            // Meta lists an empty child class array, the three privileges and the five property
            // metas.
            Meta = new UcsMoMeta("AdaptorIpV4RssHashProfile", "adaptorIpV4RssHashProfile", "ipv4-rss-hash", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[]{  }, new string[]{ "admin", "read-only", "user" }, new UcsPropertyMeta[]{ DnMeta, IpHashMeta, RnMeta, StatusMeta, TcpHashMeta });
            ModularMeta = AdaptorIpV4RssHashProfileModular.Meta;
        }

    }
}
