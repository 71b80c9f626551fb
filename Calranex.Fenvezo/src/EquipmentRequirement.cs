/*
 * Maps an equipment-requirement managed object to and from XML. Static metadata describes its
 * class, properties and privileges. Writable setters set bits in dirtyMask0 so a Dirty write sends
 * only changed attributes, while a Default write sends all of them. LoadFromXml fills the backing
 * fields from attributes, keeps unknown attributes in xtraProperty, and builds child objects
 * through ClassFactory.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Xml;

using Calranex.Ucs.Core;

public class EquipmentRequirement : FenvezoManagedObject
{
    /// <summary>
    /// Accepted values of the read-only operState attribute, which OperStateMeta lists as its only
    /// allowed values.
    /// </summary>
    public const string OPER_STATE_FAILED_TO_APPLY = "failed-to-apply";
    public const string OPER_STATE_UNUSED = "unused";
    public const string OPER_STATE_USED = "used";
    /// <summary>
    /// All four spellings are listed as accepted values in RestrictMigrationMeta; the setter does
    /// not check them.
    /// </summary>
    public const string RESTRICT_MIGRATION_FALSE = "false";
    public const string RESTRICT_MIGRATION_NO = "no";
    public const string RESTRICT_MIGRATION_TRUE = "true";
    public const string RESTRICT_MIGRATION_YES = "yes";

    /// <summary>
    /// Bits 4 to 7 of dirtyMask0 track the four writable fields here; bits 0 to 3 (values 1, 2, 4
    /// and 8) guard dn, rn, status and extra properties in WriteXml. FLD_MASK0 covers all eight
    /// bits.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = (1 << 4);
    private const uint FLD_MASK0_NAME = (1 << 5);
    private const uint FLD_MASK0_QUALIFIER = (1 << 6);
    private const uint FLD_MASK0_RESTRICTMIGRATION = (1 << 7);
    private const uint FLD_MASK0 = 0xFF;

    /// <summary>
    /// Each property meta gives the property name, XML attribute name, type, version and access;
    /// ReadOnly properties are only written in a Default write.
    /// </summary>
    public static readonly UcsPropertyMeta AssignedToDnMeta = new UcsPropertyMeta("AssignedToDn", "assignedToDn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta ChassisDnMeta = new UcsPropertyMeta("ChassisDn", "chassisDn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta ChassisPoolDnMeta = new UcsPropertyMeta("ChassisPoolDn", "chassisPoolDn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// A comma-separated list: up to 12 entries each followed by a comma, then one optional last
    /// entry, so at most 13; for example "migration,chassis-undiscovered" matches.
    /// </summary>
    public static readonly UcsPropertyMeta IssuesMeta = new UcsPropertyMeta("Issues", "issues", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|chassis-profile-not-supported|migration|non-interrupt-fsm-running|insufficient-resources|physical-requirement|chassis-undiscovered|resource-ownership-conflict|chassis-unavailable|invalid-chassis-pack|missing-firmware-image|insufficient-power-budget),){0,12}(defaultValue|not-applicable|chassis-profile-not-supported|migration|non-interrupt-fsm-running|insufficient-resources|physical-requirement|chassis-undiscovered|resource-ownership-conflict|chassis-unavailable|invalid-chassis-pack|missing-firmware-image|insufficient-power-budget){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Up to 32 characters from letters, digits and "-", ".", ":", "_"; QualifierMeta allows the
    /// same set but only 16.
    /// </summary>
    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,32}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta OperNameMeta = new UcsPropertyMeta("OperName", "operName", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {OPER_STATE_FAILED_TO_APPLY, OPER_STATE_UNUSED, OPER_STATE_USED}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta QualifierMeta = new UcsPropertyMeta("Qualifier", "qualifier", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta RestrictMigrationMeta = new UcsPropertyMeta("RestrictMigration", "restrictMigration", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {RESTRICT_MIGRATION_FALSE, RESTRICT_MIGRATION_NO, RESTRICT_MIGRATION_TRUE, RESTRICT_MIGRATION_YES}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Comma-separated lists of at most five entries for Sacl and four for Status, built like the
    /// Issues pattern.
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Class metadata: the relative name "chassis-req" that MakeRn also returns, FaultInst as a
    /// child class, the five privileges, and all 13 property metas in alphabetical order.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentRequirement", "equipmentRequirement", "chassis-req", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadOnly, new string[] {"FaultInst"}, new string[] {"admin", "pn-equipment", "pn-maintenance", "pn-policy", "read-only"}, new UcsPropertyMeta[] {AssignedToDnMeta, ChassisDnMeta, ChassisPoolDnMeta, DnMeta, IssuesMeta, NameMeta, OperNameMeta, OperStateMeta, QualifierMeta, RestrictMigrationMeta, RnMeta, SaclMeta, StatusMeta});

    /// <summary>
    /// Holds the same five privileges, in the same order, as the list passed to Meta.
    /// </summary>
    public static string[] AccessPrivilege = {"admin", "pn-equipment", "pn-maintenance", "pn-policy", "read-only"};

    /// <summary>
    /// Sets all eight bits, so a later Dirty write emits every writable attribute plus dn, rn,
    /// status and extra properties; read-only attributes still need a Default write.
    /// </summary>
    public override void MarkDirty() {
        this.dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Read-only values have no setter; they change only through LoadFromXml and never set a dirty
    /// bit.
    /// </summary>
    private string assignedToDn;
    public string AssignedToDn
    {
        get
        {
            return this.assignedToDn;
        }
    }

    private string chassisDn;
    public string ChassisDn
    {
        get
        {
            return this.chassisDn;
        }
    }

    private string chassisPoolDn;
    public string ChassisPoolDn
    {
        get
        {
            return this.chassisPoolDn;
        }
    }

    private string childAction;
    /// <summary>
    /// Assigning marks bit 4, so childAction goes out in the next Dirty write.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
        set
        {
            this.childAction = value;
            this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
        }
    }

    private string issues;
    public string Issues
    {
        get
        {
            return this.issues;
        }
    }

    private string name;
    public string Name
    {
        get
        {
            return this.name;
        }
        // Stores the value without checking it against the NameMeta pattern.
        set
        {
            this.name = value;
            this.dirtyMask0 |= FLD_MASK0_NAME;
        }
    }

    private string operName;
    public string OperName
    {
        get
        {
            return this.operName;
        }
    }

    private string operState;
    public string OperState
    {
        get
        {
            return this.operState;
        }
    }

    private string qualifier;
    public string Qualifier
    {
        get
        {
            return this.qualifier;
        }
        set
        {
            this.qualifier = value;
            this.dirtyMask0 |= FLD_MASK0_QUALIFIER;
        }
    }

    private string restrictMigration;
    public string RestrictMigration
    {
        get
        {
            return this.restrictMigration;
        }
        // Any string is kept here; only the metadata lists the four accepted spellings.
        set
        {
            this.restrictMigration = value;
            this.dirtyMask0 |= FLD_MASK0_RESTRICTMIGRATION;
        }
    }

    private string sacl;
    public string Sacl
    {
        get
        {
            return this.sacl;
        }
    }

    /// <summary>
    /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default) {
        this.WriteXml(w, "equipmentRequirement", option);
    }

    /// <summary>
    /// In Dirty mode only flagged attributes are written; with any other option writable attributes
    /// are always written, and read-only ones need Default.
    /// </summary>
    public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.Default) {
        // An object with nothing dirty produces no element at all, not even an empty one.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("assignedToDn", this.AssignedToDn);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("chassisDn", this.ChassisDn);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("chassisPoolDn", this.ChassisPoolDn);
        }

        // Each writable attribute is written unless the write is Dirty and its bit is clear; for
        // example, after setting only Name, a Dirty write emits just name.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
        {
            w.WriteAttributeString("childAction", this.ChildAction);
        }

        // Bits 1, 2, 4 and 8 have no named constant here; they guard dn, rn, status and the extra
        // properties.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
        {
            w.WriteAttributeString("dn", this.dn);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("issues", this.Issues);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
        {
            w.WriteAttributeString("name", this.Name);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("operName", this.OperName);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("operState", this.OperState);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_QUALIFIER) != 0)
        {
            w.WriteAttributeString("qualifier", this.Qualifier);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RESTRICTMIGRATION) != 0)
        {
            w.WriteAttributeString("restrictMigration", this.RestrictMigration);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
        {
            w.WriteAttributeString("rn", this.rn);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("sacl", this.Sacl);
        }

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
        {
            w.WriteAttributeString("status", this.status);
        }

        // Unknown attributes kept by LoadFromXml are written back with CoreUtils.FirstCharLower
        // applied to their key.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
            foreach (string key in this.xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
            }

        }
        // Children go after all attributes and before the end tag, with the same option.
        base.childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        // Must be read before moving onto the attributes, because on an attribute node
        // XmlReader.IsEmptyElement reports false.
        bool crumbs = r.IsEmptyElement;

        base.SetHandle(handle);

        // Attributes are read first; any attribute the switch leaves out ends up in xtraProperty.
        while (r.MoveToNextAttribute()) {
            try
            {
                switch (r.Name) {
                    case "assignedToDn":
                        this.assignedToDn = r.Value;
                        break;
                    case "chassisDn":
                        this.chassisDn = r.Value;
                        break;
                    case "chassisPoolDn":
                        this.chassisPoolDn = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "issues":
                        this.issues = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "operName":
                        this.operName = r.Value;
                        break;
                    case "operState":
                        this.operState = r.Value;
                        break;
                    case "qualifier":
                        this.qualifier = r.Value;
                        break;
                    case "restrictMigration":
                        this.restrictMigration = r.Value;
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
                    // An unknown attribute is kept under its name passed through
                    // CoreUtils.FirstCharUpper, so WriteXml can emit it again.
                    default:
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // If the switch throws, the attribute is still kept as an extra property instead
                // of ending the load.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // An empty element has no children and no end tag, so reading on would consume nodes of
        // the following siblings.
        if (crumbs) {
            return;
        }
        // read children
        while (r.Read()) {
            // Each child's LoadFromXml consumes its own subtree, so the first end element met here
            // closes this element.
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType == XmlNodeType.Element) {
                // The element name chooses the class to create; the child is added before it
                // loads, and it receives the same handle.
                UcsBase container = ClassFactory.CreateObject(r.Name);
                this.child.Add(container);
                container.LoadFromXml(r, handle);
            }
        }
    }
    /// <summary>
    /// Takes no naming values and always yields "chassis-req", the same relative name that Meta
    /// gives.
    /// </summary>
    public static string MakeRn() {
        return String.Format("chassis-req");
    }
} // End of EquipmentRequirement class
} // End of namespace Calranex.Fenvezo
