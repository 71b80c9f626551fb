/*
 * Holds the read-only bond-mode object for balanced-XOR transmission and moves its state to and
 * from XML elements. LoadFromXml fills the private fields straight from attributes, stores
 * unrecognised attributes in xtraProperty, and builds child objects recursively. WriteXml writes
 * the same state back out. The shared dirtyMask0 decides which attributes appear when writing with
 * WriteXmlOption.Dirty. The Name and ChildAction setters each set one bit in it, and MarkDirty
 * sets all six; lbType, sacl, type and xmitHashType have no setters, so loading is their only
 * source.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using Calranex.Ucs.Core;

    /// <summary>
    /// Inherits dn, rn, status, child, xtraProperty and dirtyMask0 from FenvezoManagedObject; every
    /// attribute below reads or writes those shared members.
    /// </summary>
    public class OsEthBondModeBalancedXOR : FenvezoManagedObject
    {
        public const string LB_TYPE_RECEIVE_XMIT = "receive-xmit";
        public const string LB_TYPE_XMIT_ONLY = "xmit-only";
        public const string TYPE_ACTIVE_ACTIVE = "active-active";
        public const string TYPE_ACTIVE_PASSIVE = "active-passive";
        /// <summary>
        /// These five hash-type strings match the allowed values listed in XmitHashTypeMeta, so
        /// comparisons against XmitHashType can use them.
        /// </summary>
        public const string XMIT_HASH_TYPE_ENCAP2__3 = "encap2+3";
        public const string XMIT_HASH_TYPE_ENCAP3__4 = "encap3+4";
        public const string XMIT_HASH_TYPE_LAYER2 = "layer2";
        public const string XMIT_HASH_TYPE_LAYER2__3 = "layer2+3";
        public const string XMIT_HASH_TYPE_LAYER3__4 = "layer3+4";

        /// <summary>
        /// Bits 0 to 3 of dirtyMask0 gate dn, rn, status and the extra properties in WriteXml; bits
        /// 4 and 5 are named here for childAction and name.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        private const uint FLD_MASK0_NAME = 1u << 5;
        /// <summary>
        /// 63 is binary 111111, so it covers bits 0 through 5, which is every bit that WriteXml
        /// tests.
        /// </summary>
        private const uint FLD_MASK0 = 63u;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta LbTypeMeta = new UcsPropertyMeta("LbType", "lbType", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "receive-xmit", "xmit-only" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Name may hold at most 16 characters, drawn from letters, digits, hyphen, dot, colon and
        /// underscore.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "active-active", "active-passive" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta XmitHashTypeMeta = new UcsPropertyMeta("XmitHashType", "xmitHashType", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "encap2+3", "encap3+4", "layer2", "layer2+3", "layer3+4" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The relative name "eth-bond-mode" given here is the same string that MakeRn returns.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("OsEthBondModeBalancedXOR", "osEthBondModeBalancedXOR", "eth-bond-mode", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new string[] { "OsPrimarySlave" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, LbTypeMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta, XmitHashTypeMeta });

        private string childAction;
        private string lbType;
        private string name;
        private string sacl;
        private string type;
        private string xmitHashType;

        public static string[] AccessPrivilege = new string[] { "read-only" };

        /// <summary>
        /// Setting every bit makes the next Dirty write emit each gated attribute, as if all of
        /// them had changed.
        /// </summary>
        public override void MarkDirty()
        {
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
                // The bit is set before the value is stored, so even assigning the current value
                // again counts as a change.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        public string LbType
        {
            get
            {
                return lbType;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                // For example, if only Name has been set since dirtyMask0 was last zero, the mask
                // is 32, and a Dirty write emits just the name attribute along with the children.
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public string Type
        {
            get
            {
                return type;
            }
        }

        public string XmitHashType
        {
            get
            {
                return xmitHashType;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "osEthBondModeBalancedXOR", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object for which IsDirty reports false writes nothing at all, not
            // even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            // Any option other than Dirty writes every gated attribute. Dirty writes only the
            // attributes whose bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
                w.WriteAttributeString("dn", dn);

            // The read-only attributes appear only with WriteXmlOption.All, never in a Dirty
            // write.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbType", lbType);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("type", type);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("xmitHashType", xmitHashType);

            // Bit 3 covers all extra properties as one group. Keys stored with FirstCharUpper are
            // written back with FirstCharLower, so "fooBar" is loaded as "FooBar" and written as
            // "fooBar".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element before it is closed, so their XML nests
            // under the parent.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This flag is read before the attribute loop because XmlReader.IsEmptyElement returns
            // false while the reader sits on an attribute.
            var inEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
            // Values are assigned to the fields directly rather than through the setters, so
            // loading leaves dirtyMask0 unchanged.
            try {
                switch(r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "lbType":
                        this.lbType = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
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
                    case "type":
                        this.type = r.Value;
                        break;
                    case "xmitHashType":
                        this.xmitHashType = r.Value;
                        break;
                default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch (Exception){
                // An attribute whose handling throws is kept as an extra property instead of
                // ending the load.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
            }
            // A self-closing element has no end tag, and reading past it would consume nodes that
            // belong to the parent.
            if (inEmpty) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the child's class from the element name. The child then
                    // loads from the same reader, and this loop continues with the node that
                    // follows.
                    UcsBase childUcsBase = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childUcsBase);
                    childUcsBase.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// The relative name is fixed, so it takes no identifying arguments.
        /// </summary>
        public static string MakeRn()
        {
            string rn = "eth-bond-mode";
            return rn;
        }
    }
}
