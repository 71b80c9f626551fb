/*
 * Represents a RAID definition as a managed object keyed by its level, and describes each of its
 * attributes to the framework through static property metadata. Public setters record every change
 * by OR-ing a bit into dirtyMask0. In a Dirty write, WriteXml emits only the attributes whose bits
 * are set, and only an All write emits the read-only intId, policyLevel and sacl. LoadFromXml
 * works the other way: it fills fields straight from element attributes without touching the dirty
 * bits, then builds each nested element into a child through ClassFactory and loads it
 * recursively. Attributes it does not recognise or cannot convert are kept in xtraProperty, and
 * WriteXml writes them back out.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
public class EquipmentRaidDef : FenvezoManagedObject
{
    /// <summary>
    /// The new modifier hides an inherited constant of the same name, so code reaching it through
    /// this type sees this value.
    /// </summary>
    public new const string INT_ID_NONE = "none";

    /// <summary>
    /// The allowed values of Level, repeated verbatim in LevelMeta's value list, so any addition
    /// has to be made in both places.
    /// </summary>
    public const string LEVEL_ANY_CONFIGURATION = "any-configuration";
    public const string LEVEL_BEST_EFFORT_MIRRORED = "best-effort-mirrored";
    public const string LEVEL_BEST_EFFORT_MIRRORED_STRIPED = "best-effort-mirrored-striped";
    public const string LEVEL_BEST_EFFORT_STRIPED = "best-effort-striped";
    public const string LEVEL_BEST_EFFORT_STRIPED_DUAL_PARITY = "best-effort-striped-dual-parity";
    public const string LEVEL_BEST_EFFORT_STRIPED_PARITY = "best-effort-striped-parity";
    public const string LEVEL_DUAL_DISK = "dual-disk";
    public const string LEVEL_NO_LOCAL_STORAGE = "no-local-storage";
    public const string LEVEL_NO_RAID = "no-raid";
    public const string LEVEL_RAID_MIRRORED = "raid-mirrored";
    public const string LEVEL_RAID_MIRRORED_STRIPED = "raid-mirrored-striped";
    public const string LEVEL_RAID_STRIPED = "raid-striped";
    public const string LEVEL_RAID_STRIPED_DUAL_PARITY = "raid-striped-dual-parity";
    public const string LEVEL_RAID_STRIPED_DUAL_PARITY_STRIPED = "raid-striped-dual-parity-striped";
    public const string LEVEL_RAID_STRIPED_PARITY = "raid-striped-parity";
    public const string LEVEL_RAID_STRIPED_PARITY_STRIPED = "raid-striped-parity-striped";
    public const string LEVEL_SINGLE_DISK = "single-disk";
    /// <summary>
    /// The allowed values of PolicyOwner, matching the value list in PolicyOwnerMeta.
    /// </summary>
    public const string POLICY_OWNER_LOCAL = "local";
    public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
    public const string POLICY_OWNER_POLICY = "policy";
    /// <summary>
    /// Descr accepts up to 256 characters drawn from the listed punctuation, letters and digits,
    /// and may be empty.
    /// </summary>
    public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, 0, 1 << 8, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Level is the naming property: Meta's "[Level]" pattern and MakeRn both build the relative
    /// name from it alone.
    /// </summary>
    public static readonly UcsPropertyMeta LevelMeta = new UcsPropertyMeta("Level", "level", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"any-configuration", "best-effort-mirrored", "best-effort-mirrored-striped", "best-effort-striped", "best-effort-striped-dual-parity", "best-effort-striped-parity", "dual-disk", "no-local-storage", "no-raid", "raid-mirrored", "raid-mirrored-striped", "raid-striped", "raid-striped-dual-parity", "raid-striped-dual-parity-striped", "raid-striped-parity", "raid-striped-parity-striped", "single-disk"}, new string[] {"0-4294967295"});
    /// <summary>
    /// Name is limited to at most 16 letters, digits, hyphens, dots, colons or underscores.
    /// </summary>
    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// PolicyLevel is typed uint, which is why LoadFromXml converts it with XmlConvert instead of
    /// copying the string.
    /// </summary>
    public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, 0, 1 << 8, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Sacl and Status accept comma-separated lists of the listed keywords, for example "del,mod"
    /// or "created".
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The property list here must stay in step with the fields, the dirty bits and the attributes
    /// handled by WriteXml and LoadFromXml.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentRaidDef", "equipmentRaidDef", "[Level]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Implicit, new string[] {}, new string[] {""}, new UcsPropertyMeta[] {DescrMeta, DnMeta, LevelMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta});

    public static string[] AccessPrivilege = new string[] {""}; 
        /// <summary>
        /// The fields back the properties. LoadFromXml assigns them directly, so loaded values are
        /// never marked dirty.
        /// </summary>
        private string childAction;
        private string descr;
        private string intId;
        private string level;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;

        /// <summary>
        /// Bits 1, 2, 4 and 8 are not named here. WriteXml uses them to mean dn, rn, status and the
        /// extra properties, so the named fields start at bit 4 (value 16).
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 4;
        private const uint FLD_MASK0_DESCR = (uint)1 << 5;
        private const uint FLD_MASK0_LEVEL = (uint)1 << 6;
        private const uint FLD_MASK0_NAME = (uint)1 << 7;
        private const uint FLD_MASK0_POLICYOWNER = (uint)1 << 8;
        /// <summary>
        /// Works out to 511, the union of all nine bits used by WriteXml.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1 | 2 | 4 | 8 | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_LEVEL | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER;

        public override void MarkDirty()
        {
            // Marks every attribute as changed, so a later Dirty write emits the same attribute
            // set as a full write, apart from the All-only ones.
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
                // Each setter ORs in its own bit before storing the value, even when the value is
                // unchanged, so assigning the current value still makes the attribute appear in a
                // Dirty write.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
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
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// IntId, PolicyLevel and Sacl have no setters and no dirty bits. They are filled only by
        /// LoadFromXml and written only under WriteXmlOption.All.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return intId;
            }
        }

        public string Level
        {
            get
            {
                return level;
            }

            // Because Level names the object, setting it here does not change dn or rn. Those are
            // assigned only by LoadFromXml or outside this class.
            set
            {
                dirtyMask0 |= FLD_MASK0_LEVEL;
                level = value;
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
                dirtyMask0 |= FLD_MASK0_NAME;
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
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                policyOwner = value;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

    /// <summary>
    /// The relative name is simply the level text: MakeRn("raid-mirrored") returns "raid-mirrored",
    /// and a null level yields an empty string.
    /// </summary>
    public static string MakeRn(string level)
    {
        return String.Format("{0}", level);
    }

    public EquipmentRaidDef()
    {
    }

    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=0)
        {
            WriteXml(w, "equipmentRaidDef", option);
        }

        /// <summary>
        /// Writes one element named localName. The other overload calls this one with
        /// "equipmentRaidDef", and callers can pass another name to nest the element differently.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=0)
        {
            // A Dirty write of an object that IsDirty reports as unchanged emits nothing, not even
            // an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            // Each attribute is written unless the option is Dirty and its bit is clear. For
            // example, after only Name is set, dirtyMask0 holds 128 and a Dirty write emits just
            // name plus any other bits already set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
                w.WriteAttributeString("dn", dn);
            // Unlike the lines around it, this test is against All rather than Dirty, so intId is
            // left out of both default and Dirty writes.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("intId", intId);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LEVEL) != 0)
                w.WriteAttributeString("level", level);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
                w.WriteAttributeString("policyOwner", policyOwner);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
                w.WriteAttributeString("status", status);
            // Bit 8 governs every extra attribute as a group. Each key is written back with its
            // first letter lowered, undoing the raising done by LoadFromXml.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }

            }

            // Children are written inside this element and receive the same option, before the end
            // tag closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. The handle is stored
        /// on this object and passed on to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // IsEmptyElement must be read before moving through the attributes, because it no
            // longer applies once the reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // A repeated attribute name overwrites the earlier field value, since each
                    // case assigns without checking.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = (string)r.Value;
                            break;

                        case "descr":
                            descr = (string)r.Value;
                            break;

                        case "dn":
                            dn = (string)r.Value;
                            break;

                        case "intId":
                            intId = (string)r.Value;
                            break;

                        case "level":
                            level = (string)r.Value;
                            break;

                        case "name":
                            name = (string)r.Value;
                            break;

                        case "policyLevel":
                            // XmlConvert.ToUInt32 throws on text that is not an unsigned 32-bit
                            // number, for example "-1", and the catch below then keeps the raw
                            // text as an extra property instead.
                            policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "policyOwner":
                            policyOwner = (string)r.Value;
                            break;

                        case "rn":
                            rn = (string)r.Value;
                            break;

                        case "sacl":
                            sacl = (string)r.Value;
                            break;

                        case "status":
                            status = (string)r.Value;
                            break;

                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // raised, for example "fooBar" is stored as "FooBar", so WriteXml can
                            // emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any conversion failure falls back to the same extra-property storage, so a
                    // malformed attribute is never lost or fatal to the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no separate end tag, so reading further
            // would consume the parent's content.
            if (isEmpty) return;

            while (r.Read())
            {
                // The first end tag reached here belongs to this element, because each child's own
                // LoadFromXml consumes that child's content and end tag.
                if (r.NodeType == XmlNodeType.EndElement) break;

                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the child type. Each child is added to the list
                    // before it loads, and it loads with the same handle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
}
/*END OF MO CLASS*/
}
