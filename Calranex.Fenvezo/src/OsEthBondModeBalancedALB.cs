/*
 * Converts one balanced-ALB bond-mode object between XML and memory, following the same load,
 * dirty-tracking and write scheme as the active-backup mode class, which shares its rn
 * "eth-bond-mode". Its read-only data is a load-balancing type, a transmit hash type, the Sacl and
 * a type. Only ChildAction and Name have setters, and each sets its own bit in dirtyMask0.
 * LoadFromXml fills fields and children from a reader; WriteXml emits one element, choosing
 * attributes from the WriteXmlOption and, for Dirty output, from dirtyMask0.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {

/// <summary>
/// OsEthBondModeBalancedALB class.
/// For more details, please refer OsEthBondModeBalancedALB documentation.
/// </summary>
public class OsEthBondModeBalancedALB : FenvezoManagedObject {

        /// <summary>
        /// These extend the shared bits 0x1 (dn), 0x2 (rn), 0x4 (status) and 0x8 (extra
        /// properties), which WriteXml tests by literal value.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_NAME = 0x20;

        /// <summary>
        /// The mask value covering all external properties
        /// </summary>
        private const uint FLD_MASK0 = 
                0xf
                | FLD_MASK0_CHILDACTION
                | FLD_MASK0_NAME;

        /// <summary>
        /// Mark object dirty
        /// </summary>
        public override void MarkDirty() {
            // All bits are replaced by 0x3f rather than ORed in, so Dirty output afterwards
            // includes childAction, dn, name, rn, status and every extra property.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only LoadFromXml writes lbType, sacl, type and xmitHashType. No setter exists, so they
        /// never become dirty.
        /// </summary>
        private string childAction;
        private string lbType;
        private string name;
        private string sacl;
        private string type;
        private string xmitHashType;

         protected internal string ChildAction {
            get {
                 return childAction;
            }
            set {
                 // A later Dirty write includes childAction after any assignment, even one that
                 // repeats the current value.
                 dirtyMask0 |= FLD_MASK0_CHILDACTION;
                 childAction = value;
            }
        }

        public string LbType {
            get {
                return lbType;
            }
        }

        public string Name {
            get {
                return name;
            }
            set {
                 // Marks bit 0x20. The setter does not check the value against NameMeta's pattern,
                 // which allows at most 16 letters, digits, '-', '.', ':' or '_'.
                 dirtyMask0 |= FLD_MASK0_NAME;
                 name = value;
            }
        }

        public string Sacl {
            get {
                return sacl;
            }
        }

        public string Type {
            get {
                return type;
            }
        }

        public string XmitHashType {
            get {
                return xmitHashType;
            }
        }

        /// <summary>
        /// These strings are the allowed-value lists used by LbTypeMeta, TypeMeta and
        /// XmitHashTypeMeta. The double underscore in the names stands for the '+' in the value.
        /// </summary>
        public const string LB_TYPE_RECEIVE_XMIT = "receive-xmit";
        public const string LB_TYPE_XMIT_ONLY = "xmit-only";
        public const string TYPE_ACTIVE_ACTIVE = "active-active";
        public const string TYPE_ACTIVE_PASSIVE = "active-passive";
        public const string XMIT_HASH_TYPE_ENCAP2__3 = "encap2+3";
        public const string XMIT_HASH_TYPE_ENCAP3__4 = "encap3+4";
        public const string XMIT_HASH_TYPE_LAYER2 = "layer2";
        public const string XMIT_HASH_TYPE_LAYER2__3 = "layer2+3";
        public const string XMIT_HASH_TYPE_LAYER3__4 = "layer3+4";

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Only two load-balancing values are allowed: receive-xmit and xmit-only.
        /// </summary>
        public static readonly UcsPropertyMeta LbTypeMeta = new UcsPropertyMeta("LbType", "lbType", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {LB_TYPE_RECEIVE_XMIT, LB_TYPE_XMIT_ONLY}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the one ReadWrite property besides Name. Its pattern allows a comma-separated
        /// list of up to four of removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {TYPE_ACTIVE_ACTIVE, TYPE_ACTIVE_PASSIVE}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta XmitHashTypeMeta = new UcsPropertyMeta("XmitHashType", "xmitHashType", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {XMIT_HASH_TYPE_ENCAP2__3, XMIT_HASH_TYPE_ENCAP3__4, XMIT_HASH_TYPE_LAYER2, XMIT_HASH_TYPE_LAYER2__3, XMIT_HASH_TYPE_LAYER3__4}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn and child class match the active-backup mode's Meta exactly; only the class and
        /// element names and the property list differ.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("OsEthBondModeBalancedALB", "osEthBondModeBalancedALB", "eth-bond-mode", _VersionMeta.Version302a, UcsMoMeta.AccessType.OutputOnly, new string[] {"OsPrimarySlave"}, new string[] {"read-only"}, new UcsPropertyMeta[] { DnMeta, LbTypeMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta, XmitHashTypeMeta }
        );

        public static string[] AccessPrivilege = new string[] {"read-only"};

        /// <summary>
        /// Returns a constant because the rn has no naming part.
        /// </summary>
        public static string MakeRn() {
            return "eth-bond-mode";
        }

        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase) mo);
        }

        /// <summary>
        /// Writes Xml through the writer. Start element, attributes and children are written
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // The element name equals the XML name in Meta, so the output can be loaded again by
            // LoadFromXml.
            WriteXml(w, "osEthBondModeBalancedALB", option);
        }

        /// <summary>
        /// Writes Xml through the writer. Start element, attributes and children are written
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
                // Skips the whole element under Dirty when nothing is marked.
                if (option == WriteXmlOption.Dirty && (!IsDirty()))
                    return;
                w.WriteStartElement(localName);
                // Every option except Dirty writes this attribute; Dirty writes it only when bit
                // 0x10 is set. For example, after MarkDirty (0x3f), Dirty output writes
                // childAction, dn, name, rn, status and the extra properties, but not lbType.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                    w.WriteAttributeString("childAction", childAction);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
                    w.WriteAttributeString("dn", dn);
                // lbType, sacl, type and xmitHashType appear only with All, since nothing marks
                // them dirty.
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("lbType", lbType);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                    w.WriteAttributeString("name", name);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
                    w.WriteAttributeString("rn", rn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("sacl", sacl);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
                    w.WriteAttributeString("status", status);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("type", type);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("xmitHashType", xmitHashType);
                // Extra properties are all or nothing: bit 0x8 covers the whole set.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
                    foreach (string key in xtraProperty.Keys) {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                    }
                // Children receive the same option, so under Dirty each child decides on its own
                // whether to appear.
                childWriteXml(w, option);
                w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null) {
             // Captured first because once the reader sits on an attribute, IsEmptyElement no
             // longer reports the element's own state.
             bool isEmpty = r.IsEmptyElement;
             SetHandle(handle);
             // The direct field assignments keep a load from marking anything dirty.
             while (r.MoveToNextAttribute()) {
                try {
                    // No case here parses a value, so the catch below is reached only if reading
                    // the attribute or the Add in the default branch throws.
                    switch (r.Name) {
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
                             // The name is stored with its first letter raised, and WriteXml
                             // lowers it again. For example, "descr" is held as "Descr".
                             xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                             break;
                    }
                }
                catch (Exception) {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
             }
             // A self-closing element has no content, so reading on would take nodes that belong
             // to the parent.
             if (isEmpty)
                return;

            // Reads until this level's end tag, ignoring nodes that are not elements.
            while (r.Read()) {
                 if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                 if (r.NodeType == System.Xml.XmlNodeType.Element) {
                     // ClassFactory chooses the child's type from its element name. The child is
                     // added first, then loaded from the current reader position with the same
                     // handle.
                     UcsBase obj = ClassFactory.CreateObject(r.Name);
                     child.Add(obj);
                     obj.LoadFromXml(r, handle);
                 }
            }
        }
    }

}
