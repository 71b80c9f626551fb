/*
 * Models a MAC address pool as a managed object that round-trips through XML. LoadFromXml parses
 * attributes into typed fields, converting the three uint counters with XmlConvert. It also builds
 * a child object for each nested element; Meta lists the child classes FaultInst, MacpoolBlock and
 * MacpoolPooled. WriteXml writes the fields back as attributes of a macpoolPool element, with the
 * children after them. Setters on the writable properties record changes in the inherited
 * dirtyMask0, which a Dirty write uses to emit only changed attributes. The read-only counters,
 * intId and sacl come only from loading and are written only by a Shallow write.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class MacpoolPool : FenvezoManagedObject
    {
        /// <summary>
        /// The assignment order values are the ones listed in AssignmentOrderMeta. The policy owner
        /// constants equal the literals in PolicyOwnerMeta.
        /// </summary>
        public const string ASSIGNMENT_ORDER_DEFAULT = "default";
        public const string ASSIGNMENT_ORDER_SEQUENTIAL = "sequential";
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Assigned, PolicyLevel and Size are typed uint. They are read with XmlConvert.ToUInt32
        /// and written with XmlConvert.ToString, both culture-invariant.
        /// </summary>
        public static readonly UcsPropertyMeta AssignedMeta = new UcsPropertyMeta("Assigned", "assigned", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta AssignmentOrderMeta = new UcsPropertyMeta("AssignmentOrder", "assignmentOrder", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { ASSIGNMENT_ORDER_DEFAULT, ASSIGNMENT_ORDER_SEQUENTIAL }, new string[] { "0-4294967295" });
        /// <summary>
        /// Descr allows 0 to 256 characters drawn from letters, digits, a space and the listed
        /// punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Name allows 1 to 32 characters from letters, digits, hyphen, dot, colon and underscore,
        /// for example "lab-pool". It is also the only input MakeRn takes.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{1,32}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { "local", "pending-policy", "policy"}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SizeMeta = new UcsPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Bits 0x10 through 0x100 mark this class's five writable fields. WriteXml reads 0x1, 0x2,
        /// 0x4 and 0x8 for dn, rn, status and extra attributes. FLD_MASK0 is 0x1FF, which is all
        /// nine bits.
        /// </summary>
        private const uint FLD_MASK0_ASSIGNMENTORDER = 0x10;
        private const uint FLD_MASK0_CHILDACTION = 0x20;
        private const uint FLD_MASK0_DESCR = 0x40;
        private const uint FLD_MASK0_NAME = 0x80;
        private const uint FLD_MASK0_POLICYOWNER = 0x100;
        private const uint FLD_MASK0 = 0x1FF;

        /// <summary>
        /// The naming template "mac-pool-[Name]" has the same shape as the string MakeRn builds.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MacpoolPool", "macpoolPool", "mac-pool-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] { "FaultInst", "MacpoolBlock", "MacpoolPooled" }, new string[] { "admin", "ls-network-policy" }, new UcsPropertyMeta[] { AssignedMeta, AssignmentOrderMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, SizeMeta, StatusMeta });

        static MacpoolPool() {
        }

        /// <summary>
        /// Assigned, policyLevel and size start at 0, so a Shallow write of an object that was
        /// never loaded emits "0" for each.
        /// </summary>
        private uint assigned;
        private string assignmentOrder;
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private uint size;

        /// <summary>
        /// This is a separate copy of Meta's two privilege names, so keeping the lists consistent
        /// means editing both.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ls-network-policy" };

        /// <summary>
        /// Setting all nine bits makes the next Dirty write emit every gated attribute. That
        /// includes dn, rn, status and the extra attributes as well as the five field bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Assigned has no setter and no dirty bit, and the same holds for PolicyLevel and Size.
        /// Its value comes only from LoadFromXml.
        /// </summary>
        public uint Assigned
        {
            get
            {
                return assigned;
            }
        }

        public string AssignmentOrder
        {
            get
            {
                return assignmentOrder;
            }

            // Each setter ORs its bit in even when the value does not change, and this class never
            // clears a bit.
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ASSIGNMENTORDER;
                assignmentOrder = value;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        public string Descr
        {
            get
            {
                return descr;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// IntId has no setter and no dirty bit, so it is filled only from XML and written back
        /// only by a Shallow write.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return intId;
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
                this.dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        public uint PolicyLevel
        {
            get
            {
                return policyLevel;
            }
        }

        public string PolicyOwner
        {
            get
            {
                return policyOwner;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                policyOwner = value;
            }
        }

        /// <summary>
        /// Sacl is read-only in the same way: it is set by loading and omitted by any write other
        /// than Shallow.
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public uint Size
        {
            get
            {
                return size;
            }
        }

        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            // The cast throws InvalidCastException for an argument that is not a UcsBase, before
            // the list is changed.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Shallow)
        {
            WriteXml(w, "macpoolPool", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Shallow)
        {
            // Under Dirty, an unchanged object produces no element at all.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // This attribute, and those for intId, policyLevel, sacl and size, depend only on the
            // option being Shallow, never on the mask. A Dirty write therefore never sends them.
            if ((option == WriteXmlOption.Shallow)) {
                w.WriteAttributeString("assigned", System.Xml.XmlConvert.ToString(this.assigned));
            }
            // Outside Dirty, every gated attribute is written whatever its bit. Under Dirty, each
            // one appears only if its setter, or MarkDirty, set its bit.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ASSIGNMENTORDER) != 0)) {
                w.WriteAttributeString("assignmentOrder", this.assignmentOrder);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.Shallow)) {
                w.WriteAttributeString("intId", this.intId);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.Shallow)) {
                w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(this.policyLevel));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)) {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0)) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Shallow)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option == WriteXmlOption.Shallow)) {
                w.WriteAttributeString("size", System.Xml.XmlConvert.ToString(this.size));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            // Extra attributes kept from loading are written back as a group under the single 0x8
            // bit, with each key passed through CoreUtils.FirstCharLower.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0)) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written last, because XmlWriter takes attributes only before an
            // element's content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before the reader moves onto the attributes, because IsEmptyElement
            // reports false on an attribute node.
            bool _isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so loading leaves the
            // dirty mask unchanged. Names not matched by the switch go to xtraProperty.
            while (true == r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "assigned":
                            // A value that is not a valid uint makes ToUInt32 throw. For example,
                            // "abc" gives FormatException and "4294967296" gives
                            // OverflowException. The catch then stores the raw text in
                            // xtraProperty and assigned keeps its earlier value.
                            this.assigned = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "assignmentOrder":
                            this.assignmentOrder = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "policyLevel":
                            this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "size":
                            this.size = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (System.Exception) {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has neither children nor an end tag, so reading stops after
            // the attributes.
            if (true == _isEmpty) {
                return;
            }
            // The loop reads until this element's end tag and ignores text and other non-element
            // nodes. ClassFactory builds each child from its element name, and the child then
            // continues reading from the shared reader.
            while (true == r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name);
                this.child.Add(ucsBaseChild);
                ucsBaseChild.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// For example, MakeRn("lab-pool") returns "mac-pool-lab-pool".
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("mac-pool-{0}", name);
        }
    }
}
