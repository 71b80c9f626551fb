/*
 * Holds one pool managed object, its static property and class metadata, and its XML round trip.
 * Each writable property records a change as a bit in the inherited dirtyMask0. WriteXml reads
 * those bits, so a Dirty write sends only the changed attributes, while a Normal write sends every
 * attribute, including the read-only ones. LoadFromXml fills the fields from an element's
 * attributes and keeps unknown or unparseable ones in xtraProperty. It then builds each nested
 * element through ClassFactory and passes it the same reader. MakeRn builds the relative name in
 * the iqn-pool-[Name] form that Meta declares.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class IqnpoolPool : FenvezoManagedObject
    {
        /// <summary>
        /// These are the only two values listed for assignmentOrder in AssignmentOrderMeta; the
        /// setter itself accepts any string.
        /// </summary>
        public const string ASSIGNMENT_ORDER_DEFAULT = "default";
        public const string ASSIGNMENT_ORDER_SEQUENTIAL = "sequential";
        public const string INT_ID_NONE = "none";
        /// <summary>
        /// These match the three values listed in PolicyOwnerMeta; like the other constants,
        /// nothing in this class checks them on assignment.
        /// </summary>
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// Bits 0x1, 0x2, 0x4 and 0x8 of dirtyMask0 are taken by dn, rn, status and the extra
        /// properties, as WriteXml shows, so this class's own fields start at 0x10.
        /// </summary>
        private const uint FLD_MASK0_ASSIGNMENTORDER = 0x10u;
        private const uint FLD_MASK0_CHILDACTION = 0x20u;
        private const uint FLD_MASK0_DESCR = 0x40u;
        private const uint FLD_MASK0_NAME = 0x80u;
        private const uint FLD_MASK0_POLICYOWNER = 0x100u;
        private const uint FLD_MASK0_PREFIX = 0x200u;
        /// <summary>
        /// Combines the four low bits with every field bit: 0xF | 0x10 | 0x20 | 0x40 | 0x80 | 0x100
        /// | 0x200 = 0x3FF. MarkDirty uses this so that a Dirty write emits everything that a
        /// non-Normal write would.
        /// </summary>
        private const uint FLD_MASK0 = (0xFu | FLD_MASK0_ASSIGNMENTORDER | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER | FLD_MASK0_PREFIX);

        /// <summary>
        /// Each property meta pairs a property name with its XML attribute name, a type, a version
        /// tag and an access type. Some also carry a value pattern and a list of allowed values.
        /// </summary>
        public static readonly UcsPropertyMeta AssignedMeta = new UcsPropertyMeta("Assigned", "assigned", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta AssignmentOrderMeta = new UcsPropertyMeta("AssignmentOrder", "assignmentOrder", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"default", @"sequential"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, (uint)0x00, (uint)0x100, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows a name of 1 to 32 letters, digits, '-', '.', ':' or '_'. Name is
        /// Create access because it forms part of the relative name.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,32}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {@"local", @"pending-policy", @"policy"}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta PrefixMeta = new UcsPropertyMeta("Prefix", "prefix", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[0-9a-zA-Z\.:-]{1,150}$", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, (uint)0x00, (uint)0x100, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta SizeMeta = new UcsPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The naming pattern "iqn-pool-[Name]" is the same form that MakeRn builds. The first
        /// string array names the child classes and the second matches AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("IqnpoolPool", "iqnpoolPool", "iqn-pool-[Name]", _VersionMeta.Version201m, UcsMoMeta.AccessType.Read, new string[] {"FaultInst", "IqnpoolBlock", "IqnpoolPooled"}, new string[] {"admin", "ls-storage-policy"}, new UcsPropertyMeta[] { AssignedMeta, AssignmentOrderMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, PrefixMeta, RnMeta, SaclMeta, SizeMeta, StatusMeta });

        /// <summary>
        /// These are backing fields set directly by LoadFromXml. Only the fields that have setters
        /// ever mark dirtyMask0.
        /// </summary>
        private uint assigned;
        private string assignmentOrder;
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string prefix;
        private string sacl;
        private uint size;


        /// <summary>
        /// Holds the same privilege names as the second array passed to Meta; the two are separate
        /// arrays.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ls-storage-policy"};

        /// <summary>
        /// Overwrites the mask rather than ORing into it, so every field bit plus the dn, rn,
        /// status and extra-property bits end up set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Assigned, PolicyLevel, Sacl and Size have no setters; only LoadFromXml fills them, and
        /// WriteXml writes them only in Normal mode.
        /// </summary>
        public uint Assigned { get { return assigned; } }

        public string AssignmentOrder
        {
            get { return assignmentOrder; }
            // The setter marks the bit even when the new value equals the old one, because there
            // is no comparison.
            set { dirtyMask0 |= FLD_MASK0_ASSIGNMENTORDER; assignmentOrder = value; }
        }

        protected internal string ChildAction
        {
            get { return childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }

        public string Descr
        {
            get { return descr; }
            set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
        }

        /// <summary>
        /// IntId has no setter and no dirty bit; LoadFromXml fills it, and WriteXml emits it only
        /// in Normal mode.
        /// </summary>
        protected internal string IntId { get { return intId; } }

        public string Name
        {
            get { return name; }
            set { dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }

        public uint PolicyLevel { get { return policyLevel; } }

        public string PolicyOwner
        {
            get { return policyOwner; }
            set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; }
        }

        public string Prefix
        {
            get { return prefix; }
            set { dirtyMask0 |= FLD_MASK0_PREFIX; prefix = value; }
        }

        public string Sacl { get { return sacl; } }

        public uint Size { get { return size; } }

        /// <summary>
        /// The cast to UcsBase throws InvalidCastException if the object passed in is not a
        /// UcsBase.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) { child.Add((Calranex.Ucs.Core.UcsBase)mo); }

        /// <summary>
        /// Uses "iqnpoolPool" as the element name, the same name that Meta gives the class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, @"iqnpoolPool", option);
        }

        /// <summary>
        /// There are three attribute groups. Read-only fields are written only for Normal; writable
        /// fields are written for any option except Dirty, or for Dirty when their bit is set;
        /// extra properties follow bit 0x8.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // A Dirty write of an object with no changes produces no element at all, not even an
            // empty one.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // For example, with assigned = 12 this writes assigned="12", using XmlConvert's
            // culture-invariant form.
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("assigned", XmlConvert.ToString(assigned));
            // For Dirty, only bit 0x10, set by the AssignmentOrder setter or by MarkDirty, lets
            // this attribute through.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ASSIGNMENTORDER) != 0x0)
                w.WriteAttributeString("assignmentOrder", assignmentOrder);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0x0)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0x0)
                w.WriteAttributeString("descr", descr);
            // dn, rn and status are inherited fields, tracked by the low bits 0x1, 0x2 and 0x4
            // rather than by named constants.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0x0)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("intId", intId);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0x0)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0x0)
                w.WriteAttributeString("policyOwner", policyOwner);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PREFIX) != 0x0)
                w.WriteAttributeString("prefix", prefix);
            // For example, after only Descr is set, dirtyMask0 holds 0x40, so a Dirty write skips
            // rn and emits just descr plus any children.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0x0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.Normal)
                w.WriteAttributeString("size", XmlConvert.ToString(size));
            // status uses bit 0x4, the only inherited bit that also has a property meta here.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0x0)
                w.WriteAttributeString("status", status);
            // Each extra key is stored with its first character upper-cased by LoadFromXml and is
            // lowered again here, which restores attribute names such as "fooBar".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0x0)
            {
                foreach (var key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
            // Child elements are written after all attributes and before the end tag. The option
            // is passed through, so children decide for themselves what to emit.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this object's element. The method moves across its
        /// attributes and then, unless the element is empty, reads its child elements.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before the attribute loop, because once the reader moves to an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Attributes are assigned in the order they appear. Loading sets fields directly, so
            // it does not change dirtyMask0.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // The match on r.Name is case-sensitive, so an attribute spelled with
                    // different casing falls to the default branch.
                    switch (r.Name)
                    {
                        case "assigned":
                            // XmlConvert.ToUInt32 throws on a non-numeric or out-of-range value
                            // such as "-1". The catch below then stores the raw text instead of
                            // changing assigned.
                            assigned = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "assignmentOrder":
                            assignmentOrder = (r.Value);
                            break;
                        case "childAction":
                            childAction = (r.Value);
                            break;
                        case "descr":
                            descr = (r.Value);
                            break;
                        case "dn":
                            dn = (r.Value);
                            break;
                        case "intId":
                            intId = (r.Value);
                            break;
                        case "name":
                            name = (r.Value);
                            break;
                        case "policyLevel":
                            policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            policyOwner = (r.Value);
                            break;
                        case "prefix":
                            prefix = (r.Value);
                            break;
                        case "rn":
                            rn = (r.Value);
                            break;
                        case "sacl":
                            sacl = (r.Value);
                            break;
                        case "size":
                            size = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            status = (r.Value);
                            break;
                        // Attributes that have no field here are kept, with an upper-cased first
                        // letter, so WriteXml can emit them again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A value that fails to parse ends up in the same store as unknown attributes,
                    // under its capitalised name, for example "Size".
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children, and reading further would consume nodes that
            // belong to the parent.
            if (isEmpty) return;
            // The loop stops at the first EndElement it reads; other node types, such as text, are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child type is chosen by element name. The child is added to the list
                    // before loading and reads its own content from the shared reader and handle.
                    Calranex.Ucs.Core.UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// For example, MakeRn("p1") returns "iqn-pool-p1". The name is inserted as given, with no
        /// check against NameMeta's pattern.
        /// </summary>
        public static string MakeRn(string name)
        {
            return String.Format(@"iqn-pool-{0}", name);
        }
    }
}
