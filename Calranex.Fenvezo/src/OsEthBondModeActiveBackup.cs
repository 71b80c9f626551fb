/*
 * Converts one active-backup bond-mode object between XML and memory, and its only writable inputs
 * are ChildAction, Name and the status field. LoadFromXml copies attributes straight into the
 * private fields without touching dirtyMask0, stores attributes it cannot place in xtraProperty,
 * and then builds child objects through ClassFactory. WriteXml turns the fields back into a single
 * element. It picks attributes by the WriteXmlOption passed in and, for Dirty output, by the bits
 * that MarkDirty and the two setters put in dirtyMask0. The static descriptors give each
 * property's access, allowed values and pattern, and tie the class to the fixed rn
 * "eth-bond-mode".
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {

/// <summary>
/// OsEthBondModeActiveBackup class.
/// For more details, please refer OsEthBondModeActiveBackup documentation.
/// </summary>
public class OsEthBondModeActiveBackup : FenvezoManagedObject {

        /// <summary>
        /// WriteXml tests bits 0x1 to 0x8 of dirtyMask0 for dn, rn, status and the extra-property
        /// set. These two add bits for childAction and name, so FLD_MASK0 works out to 0x3f.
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
            // This assigns rather than ORs, so it sets all six bits (0x3f) at once and the next
            // Dirty write emits every tracked group.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// LoadFromXml fills these directly. Only childAction and name can be changed from outside,
        /// through their setters.
        /// </summary>
        private string childAction;
        private string macAddressPolicy;
        private string name;
        private ushort numPeerNotifications;
        private string sacl;
        private string type;

         protected internal string ChildAction {
            get {
                 return childAction;
            }
            set {
                 // The bit is set even when the value is unchanged, so a later Dirty write always
                 // includes childAction after any assignment.
                 dirtyMask0 |= FLD_MASK0_CHILDACTION;
                 childAction = value;
            }
        }

        public string MacAddressPolicy {
            get {
                return macAddressPolicy;
            }
        }

        public string Name {
            get {
                return name;
            }
            set {
                 // Bit 0x20 marks name for Dirty output. The value is stored as given; NameMeta's
                 // pattern allows up to 16 letters, digits, '-', '.', ':' or '_'.
                 dirtyMask0 |= FLD_MASK0_NAME;
                 name = value;
            }
        }

        public ushort NumPeerNotifications {
            get {
                return numPeerNotifications;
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

        /// <summary>
        /// These strings are the allowed-value lists that MacAddressPolicyMeta and TypeMeta use.
        /// </summary>
        public const string MAC_ADDRESS_POLICY_ACTIVE = "active";
        public const string MAC_ADDRESS_POLICY_FOLLOW = "follow";
        public const string MAC_ADDRESS_POLICY_NONE = "none";
        public const string TYPE_ACTIVE_ACTIVE = "active-active";
        public const string TYPE_ACTIVE_PASSIVE = "active-passive";

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta MacAddressPolicyMeta = new UcsPropertyMeta("MacAddressPolicy", "macAddressPolicy", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {MAC_ADDRESS_POLICY_ACTIVE, MAC_ADDRESS_POLICY_FOLLOW, MAC_ADDRESS_POLICY_NONE}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The field is a ushort, but this descriptor declares a range of 0-255.
        /// </summary>
        public static readonly UcsPropertyMeta NumPeerNotificationsMeta = new UcsPropertyMeta("NumPeerNotifications", "numPeerNotifications", typeof(ushort), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-255"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Sacl's pattern accepts a comma-separated list of up to five of none, del, mod, addchild
        /// and cascade. Status below follows the same shape with up to four of removed, created,
        /// modified and deleted, and is ReadWrite.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {TYPE_ACTIVE_ACTIVE, TYPE_ACTIVE_PASSIVE}, new string[] {"0-4294967295"});

        /// <summary>
        /// Links the class name, the XML element name used by WriteXml and the rn, marks the object
        /// output-only, names OsPrimarySlave as its child class and lists all eight descriptors.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("OsEthBondModeActiveBackup", "osEthBondModeActiveBackup", "eth-bond-mode", _VersionMeta.Version302a, UcsMoMeta.AccessType.OutputOnly, new string[] {"OsPrimarySlave"}, new string[] {"read-only"}, new UcsPropertyMeta[] { DnMeta, MacAddressPolicyMeta, NameMeta, NumPeerNotificationsMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta }
        );

        public static string[] AccessPrivilege = new string[] {"read-only"};

        /// <summary>
        /// The rn takes no naming value, so it is constant and must stay equal to the rn given in
        /// Meta.
        /// </summary>
        public static string MakeRn() {
            return "eth-bond-mode";
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo does not derive from UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase) mo);
        }

        /// <summary>
        /// Writes Xml through the writer. Start element, attributes and children are written
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "osEthBondModeActiveBackup", option);
        }

        /// <summary>
        /// Writes Xml through the writer. Start element, attributes and children are written
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
                // Under Dirty, an object whose IsDirty() is false writes nothing, not even an
                // empty element.
                if (option == WriteXmlOption.Dirty && (!IsDirty()))
                    return;
                w.WriteStartElement(localName);
                // This attribute is written for every option except Dirty, and under Dirty only
                // when its bit is set. For example, setting Name = "b0" on a freshly loaded object
                // leaves dirtyMask0 at 0x20, so Dirty output carries only name.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                    w.WriteAttributeString("childAction", childAction);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
                    w.WriteAttributeString("dn", dn);
                // Read-only values go out only with All, since no setter ever marks them dirty.
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("macAddressPolicy", macAddressPolicy);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                    w.WriteAttributeString("name", name);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("numPeerNotifications", System.Xml.XmlConvert.ToString((ushort) numPeerNotifications));
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
                    w.WriteAttributeString("rn", rn);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("sacl", sacl);
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
                    w.WriteAttributeString("status", status);
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("type", type);
                // All extra properties share bit 0x8. Keys were stored with the first letter
                // raised, and FirstCharLower turns them back into attribute names.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
                    foreach (string key in xtraProperty.Keys) {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                    }
                // Children are written with the same option, inside this element and before its
                // end tag.
                childWriteXml(w, option);
                w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null) {
             // This must be read before MoveToNextAttribute moves the reader onto attribute nodes,
             // where IsEmptyElement no longer describes the element.
             bool isEmpty = r.IsEmptyElement;
             SetHandle(handle);
             // The fields are assigned directly rather than through the setters, so loading does
             // not change dirtyMask0.
             while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                             this.childAction = r.Value;
                             break;
                        case "dn":
                             this.dn = r.Value;
                             break;
                        case "macAddressPolicy":
                             this.macAddressPolicy = r.Value;
                             break;
                        case "name":
                             this.name = r.Value;
                             break;
                        case "numPeerNotifications":
                             // ToUInt16 throws on text that is not a whole number from 0 to 65535.
                             // For "70000", the catch stores it as the extra property
                             // "NumPeerNotifications" and the field keeps its earlier value.
                             this.numPeerNotifications = System.Xml.XmlConvert.ToUInt16(r.Value);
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

                        default:
                             // An unknown attribute such as "descr" is kept as "Descr", and
                             // WriteXml writes it back as "descr".
                             xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                             break;
                    }
                }
                catch (Exception) {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
             }
             // A self-closing element has no content or end tag, so reading further would consume
             // the parent's nodes.
             if (isEmpty)
                return;

            // Stops at the first end tag reached at this level. Text and other node kinds are
            // skipped.
            while (r.Read()) {
                 if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                 if (r.NodeType == System.Xml.XmlNodeType.Element) {
                     // The element name chooses the child's class. The child is added before it
                     // loads, then reads from the reader positioned on its start tag, using the
                     // same handle.
                     UcsBase obj = ClassFactory.CreateObject(r.Name);
                     child.Add(obj);
                     obj.LoadFromXml(r, handle);
                 }
            }
        }
    }

}
