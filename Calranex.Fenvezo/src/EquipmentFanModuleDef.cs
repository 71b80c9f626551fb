/*
 * Represents a fan module definition as a managed object that round-trips through XML. The setters
 * on the writable properties set bits in the inherited dirtyMask0. In Dirty mode, WriteXml emits
 * only the attributes whose bits are set; any other option writes all the writable ones.
 * LoadFromXml copies attributes straight into the fields without touching the mask, so a freshly
 * loaded object writes nothing in Dirty mode until something is set or MarkDirty runs. It then
 * builds nested children through ClassFactory, and each child reads its own subtree. The static
 * constructor builds the per-property metadata and the class-level Meta once.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class EquipmentFanModuleDef : FenvezoManagedObject
    {
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// The three policy-owner values are the allowed-value list that PolicyOwnerMeta is built
        /// with; the PolicyOwner setter itself does not check against them.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Bits 0x1 to 0x8 are used in WriteXml for dn, rn, status and the extra properties, so
        /// this class's own fields start at 16. FLD_MASK0 (255) covers all eight bits. For example,
        /// setting Name and then Descr leaves 64 | 32 = 96 in the mask.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_DESCR = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private const uint FLD_MASK0_POLICYOWNER = 128u;
        private const uint FLD_MASK0 = 255u;

        private string childAction;
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                // Setting the bit makes the next Dirty-mode WriteXml include childAction. The
                // value itself is not checked.
                this.dirtyMask0 |= EquipmentFanModuleDef.FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        private string descr;
        public string Descr
        {
            get
            {
                return descr;
            }
            set
            {
                this.dirtyMask0 |= EquipmentFanModuleDef.FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// Has no setter and no dirty bit: only LoadFromXml fills it, and only an All-mode write
        /// emits it.
        /// </summary>
        private ushort fanCapacity;
        public ushort FanCapacity
        {
            get
            {
                return fanCapacity;
            }
        }

        private string intId;
        protected internal string IntId
        {
            get
            {
                return intId;
            }
        }

        private string name;
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                this.dirtyMask0 |= EquipmentFanModuleDef.FLD_MASK0_NAME;
                name = value;
            }
        }

        private uint policyLevel;
        public uint PolicyLevel
        {
            get
            {
                return policyLevel;
            }
        }

        private string policyOwner;
        public string PolicyOwner
        {
            get
            {
                return policyOwner;
            }
            set
            {
                this.dirtyMask0 |= EquipmentFanModuleDef.FLD_MASK0_POLICYOWNER;
                policyOwner = value;
            }
        }

        private string sacl;
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        /// <summary>
        /// Sets all eight bits, so a Dirty-mode write then emits dn, rn, status, the extra
        /// properties and the four writable fields. fanCapacity, intId, policyLevel and sacl still
        /// appear only with WriteXmlOption.All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region ManagedObject Support

        /// <summary>
        /// The cast throws InvalidCastException if mo does not derive from UcsBase, and nothing is
        /// added in that case.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "equipmentFanModuleDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, when IsDirty reports false, neither this element nor its children are
            // written.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & EquipmentFanModuleDef.FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & EquipmentFanModuleDef.FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);
            // 0x1, 0x2, 0x4 and 0x8 are the bits below this class's own masks, standing for dn,
            // rn, status and the extra properties respectively.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
                w.WriteAttributeString("dn", dn);
            // The read-only values are written only for WriteXmlOption.All. fanCapacity is widened
            // to uint so XmlConvert can format it.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fanCapacity", XmlConvert.ToString((uint)fanCapacity));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("intId", intId);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & EquipmentFanModuleDef.FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("policyLevel", XmlConvert.ToString((uint)policyLevel));
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & EquipmentFanModuleDef.FLD_MASK0_POLICYOWNER) != 0)
                w.WriteAttributeString("policyOwner", policyOwner);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
                w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            {
                // Lowering the first character undoes the upper-casing LoadFromXml applied, so an
                // unknown attribute "fooBar" is stored as "FooBar" and written back as "fooBar".
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written before WriteEndElement so they nest inside this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before MoveToNextAttribute moves the reader onto an attribute node, where
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Any exception from a conversion lands in the catch below, which keeps the raw
                // text as an extra property instead of failing the whole load.
                try {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value; break;
                        case "descr":
                            descr = r.Value; break;
                        case "dn":
                            dn = r.Value; break;
                        case "fanCapacity":
                            // XmlConvert.ToUInt16 throws for values outside 0 to 65535. For
                            // example, fanCapacity="70000" overflows, fanCapacity stays unchanged,
                            // and "70000" is stored under "FanCapacity".
                            fanCapacity = XmlConvert.ToUInt16(r.Value); break;
                        case "intId":
                            intId = r.Value; break;
                        case "name":
                            name = r.Value; break;
                        case "policyLevel":
                            policyLevel = XmlConvert.ToUInt32(r.Value); break;
                        case "policyOwner":
                            policyOwner = r.Value; break;
                        case "rn":
                            rn = r.Value; break;
                        case "sacl":
                            sacl = r.Value; break;
                        case "status":
                            status = r.Value; break;
                        default:
                            // Attribute names are stored with their first character upper-cased;
                            // WriteXml lowers it again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's following nodes.
            if (isEmpty) return;
            while(r.Read())
            {
                // Each nested element is handed to an object that reads its own subtree, so the
                // next EndElement seen at this level closes this element. Text and other node
                // types are skipped.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                {
                    UcsBase ucsBase;
                    // The element name picks the concrete class. The new object is added to child
                    // before it loads, so it stays attached even if its own load throws.
                    ucsBase = ClassFactory.CreateObject(r.Name);
                    child.Add(ucsBase);
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }

        #endregion
        #region Rn Support

        /// <summary>
        /// The relative name is fixed and has no naming properties, and it matches the rn prefix
        /// given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "fanmod";
        }

        #endregion
        #region Managed Object Meta
        /// <summary>
        /// Only these nine properties get metadata; ChildAction and IntId have none.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FanCapacityMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Determines the access controlled by the privileges.
        /// </summary>
        public static string[] AccessPrivilege = { 
            ""
        };

        static EquipmentFanModuleDef()
        {
            // The pattern limits descr to at most 256 characters from the listed punctuation,
            // letters and digits. Name is limited to 16 characters of letters, digits and -.:_.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] { }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
            FanCapacityMeta = new UcsPropertyMeta("FanCapacity", "fanCapacity", typeof(ushort), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            // PolicyLevel and PolicyOwner carry the 211a version meta, Sacl carries 302a, and the
            // rest carry 201m.
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY}, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
            // The pattern allows up to five comma-separated flags from none, del, mod, addchild
            // and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

            // Registers the XML element name "equipmentFanModuleDef" used by WriteXml, the rn
            // "fanmod", read-only class access, and the nine property metas.
            Meta = new UcsMoMeta("EquipmentFanModuleDef", "equipmentFanModuleDef", "fanmod", _VersionMeta.Version201m, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, FanCapacityMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });
        }
        #endregion
    }
}
