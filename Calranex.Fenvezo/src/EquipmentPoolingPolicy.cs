/*
 * Models a chassis pooling policy as a managed object: it holds the policy's attributes, records
 * which ones a caller changed as bits in dirtyMask0, and converts itself to and from an XML
 * element named equipmentPoolingPolicy. The static constructor builds per-property metadata
 * (patterns, lengths, allowed values) and the class Meta, whose rn template
 * "chassis-pooling-policy-[Name]" matches MakeRn. Setters OR a flag into dirtyMask0, and WriteXml
 * with the Dirty option emits only flagged attributes. LoadFromXml assigns fields directly, so a
 * loaded object starts with no new flags; attributes it can't place go to xtraProperty, and nested
 * elements are built through ClassFactory and loaded recursively.
 */
namespace Calranex.Fenvezo {
using System;
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;


///<summary>
///EquipmentPoolingPolicy is equipment pooling policy.
///This class is derived from <c>FenvezoManagedObject</c>.
///</summary>
public class EquipmentPoolingPolicy : FenvezoManagedObject {
    #region Constants

    /// <summary>
    /// Bits 0x1, 0x2, 0x4 and 0x8 are tested as literals in WriteXml for dn, rn, status and extra
    /// properties, so the named field flags start at 0x10; FLD_MASK0 is 0x3f0 plus 0xf, covering
    /// all ten bits.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION    = 0x10;
    private const uint FLD_MASK0_DESCR          = 0x20;
    private const uint FLD_MASK0_NAME           = 0x40;
    private const uint FLD_MASK0_POLICYOWNER    = 0x80;
    private const uint FLD_MASK0_POOLDN         = 0x100;
    private const uint FLD_MASK0_QUALIFIER      = 0x200;
    private const uint FLD_MASK0                = 0x3ff;

    #endregion

    #region Property Metas

    /// <summary>
    /// Assigned once in the static constructor and read through Meta.
    /// </summary>
    public static readonly UcsPropertyMeta DescrMeta;
    public static readonly UcsPropertyMeta DnMeta;
    public static readonly UcsPropertyMeta NameMeta;
    public static readonly UcsPropertyMeta PolicyLevelMeta;
    public static readonly UcsPropertyMeta PolicyOwnerMeta;
    public static readonly UcsPropertyMeta PoolDnMeta;
    public static readonly UcsPropertyMeta QualifierMeta;
    public static readonly UcsPropertyMeta RnMeta;
    public static readonly UcsPropertyMeta SaclMeta;
    public static readonly UcsPropertyMeta StatusMeta;

    #endregion
    #region Meta Data

    public static readonly UcsMoMeta Meta;

    #endregion
    #region Event Data

    #endregion
    #region Fields

    private string childAction;

    private string descr;

    private string intId;

    private string name;
    
    /// <summary>
    /// Has no setter and no dirty bit: it is filled only by LoadFromXml and written only with
    /// WriteXmlOption.All.
    /// </summary>
    private uint policyLevel;

    private string policyOwner;

    private string poolDn;

    private string qualifier;

    private string sacl;

    #endregion
    #region Constructors

    /// <summary>
    /// The property metas must be assigned before Meta, because the array passed to Meta reads
    /// these fields; reordering would put nulls into it.
    /// </summary>
    static EquipmentPoolingPolicy() {
        // Allows an empty string up to 256 characters drawn from the listed punctuation, letters
        // and digits.
        DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        // Name is Create access and must have 1 to 16 characters, unlike Qualifier's pattern,
        // which also allows an empty value.
        NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});

        PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"local", "pending-policy", "policy"}, new string[] {"0-4294967295"});

        PoolDnMeta = new UcsPropertyMeta("PoolDn", "poolDn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        QualifierMeta = new UcsPropertyMeta("Qualifier", "qualifier", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        // Accepts a comma-separated list of up to five of none, del, mod, addchild and cascade,
        // such as "del,mod", or an empty string.
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        // Lists the same two privileges as AccessPrivilege below.
        Meta = new UcsMoMeta("EquipmentPoolingPolicy", "equipmentPoolingPolicy", "chassis-pooling-policy-[Name]", _VersionMeta.Version312b, UcsMoMeta.AccessType.Delete, new string[] {}, new string[] {"admin", "pn-policy"}, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, PoolDnMeta, QualifierMeta, RnMeta, SaclMeta, StatusMeta });

    }

    #endregion

    #region Properties

    /// <summary>
    /// The setter flags FLD_MASK0_CHILDACTION, so a Dirty write includes childAction.
    /// </summary>
    protected internal string ChildAction {
        get { return this.childAction; }
        set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION;}
    }

    /// <summary>
    /// Description.
    /// 
    /// A description of the policy. It can be up to 256 characters.
    /// </summary>
    public string Descr {
        get { return this.descr; }
        set { descr = value; dirtyMask0 |= FLD_MASK0_DESCR;}
    }

    /// <summary>
    /// Read-only here; set by LoadFromXml and written only with WriteXmlOption.All.
    /// </summary>
    protected internal string IntId {
        get { return this.intId; }
    }
#region " INT_ID Constants "

    /// <summary>
    /// None
    ///
    /// Default value.
    /// </summary>
    public const string INT_ID_NONE = "none"; 

#endregion

    /// <summary>
    /// Name
    /// 
    /// The name of the policy
    /// </summary>
    public string Name {
        get { return this.name; }

        // Flags only FLD_MASK0_NAME; dn and rn keep whatever values they already hold.
        set {
            name = value;
            dirtyMask0 |= FLD_MASK0_NAME;
        }
    }

    /// <summary>
    /// policyLevel
    /// The depth of the policy in the tree. 0=root.
    /// </summary>
    public uint PolicyLevel {
        // Read-only; the value comes from the policyLevel attribute during LoadFromXml.
        get { return this.policyLevel; }
    }

    /// <summary>
    /// Policy Owner
    /// 
    /// Displays how the policy is currently owned. One of the following:
    /// * local —The policy is owned locally on this Calranex UCS domain. In other words,
    ///          the policy is covered by a service profile on this system.
    /// * pending-policy —The policy is not yet covered by a service profile on this Calranex UCS domain.
    /// * policy —The policy is part of a global service profile template on a Calranex UCS Central instance.
    /// </summary>
    public string PolicyOwner {
        get { return this.policyOwner; }
        set { policyOwner = value; dirtyMask0 |= FLD_MASK0_POLICYOWNER;}
    }
#region " PolicyOwner Constants "

    /// <summary>
    /// local
    ///
    /// Locally owned.
    /// </summary>
    public const string POLICY_OWNER_LOCAL = "local"; 

    /// <summary>
    /// pending-policy
    ///
    /// Pending for policy.
    /// </summary>
    public const string POLICY_OWNER_PENDING_POLICY = "pending-policy"; 

    /// <summary>
    /// policy
    /// 
    /// Policy configured via Calranex UCSPolicy commands.
    /// </summary>
    public const string POLICY_OWNER_POLICY = "policy"; 

#endregion

    /// <summary>
    /// Pool
    /// 
    /// The pool from which slots are allocated and assigned to chassis.
    /// </summary>
    public string PoolDn {
        get { return this.poolDn; }
        set { poolDn = value; dirtyMask0 |= FLD_MASK0_POOLDN;}
    }

    /// <summary>
    /// Qualifier
    /// 
    /// An optional qualifier for the chassis pooling policy name.
    /// </summary>
    public string Qualifier {
        get { return this.qualifier; }
        set { qualifier = value; dirtyMask0 |= FLD_MASK0_QUALIFIER;}
    }

    /// <summary>
    /// Read-only; loaded from XML and written back only with WriteXmlOption.All.
    /// </summary>
    public string Sacl {
        get { return this.sacl; }

    }
    #endregion

    #region Constructors

    public EquipmentPoolingPolicy() {
    }

    #endregion

    #region Methods
    /// <summary>
    /// Method to mark the current managed object
    /// and it's property(ies) as modified (dirty).
    /// </summary>
    public override void MarkDirty() {
        // Sets all ten bits, so a later Dirty write emits dn, rn, status, extra properties and the
        // six flagged fields, but still not intId, policyLevel or sacl, which only All writes.
        dirtyMask0 = FLD_MASK0;
    }


    /// <summary>
    /// The cast to UcsBase throws InvalidCastException for a ManagedObject that isn't a UcsBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((UcsBase)mo);
    }
    /// <summary>
    /// Same two values as the privileges given to Meta.
    /// </summary>
    public static string[] AccessPrivilege = {
        "admin", "pn-policy",
    };

    /// <summary>
    /// Uses the class's own element name; the overload below lets a caller choose another.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "equipmentPoolingPolicy", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // When IsDirty reports false under Dirty, nothing is written at all, not even child
        // elements.
        if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // Each attribute follows one rule: any option other than Dirty writes it, and Dirty writes
        // it only when its bit in dirtyMask0 is set.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) {
                w.WriteAttributeString("childAction", childAction);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", descr);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) {
                w.WriteAttributeString("dn", dn);
        }
        // Unlike the flagged attributes, intId is written only for All.
        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("intId", intId);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
        }
        if (option == WriteXmlOption.All) {
            // XmlConvert gives a culture-independent number, so 3 is written as "3".
            w.WriteAttributeString("policyLevel", XmlConvert.ToString((UInt32)policyLevel));
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0) {
                w.WriteAttributeString("policyOwner", policyOwner);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POOLDN) != 0) {
                w.WriteAttributeString("poolDn", poolDn);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_QUALIFIER) != 0) {
                w.WriteAttributeString("qualifier", qualifier);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) {
                w.WriteAttributeString("rn", rn);
        }
        if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", sacl);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", status);
        }
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
            // Lower-casing the first character reverses the FirstCharUpper applied in LoadFromXml,
            // so an attribute read as "fooBar" is stored as "FooBar" and written back as "fooBar".
            foreach(string propKey in xtraProperty.Keys) {
                w.WriteAttributeString( CoreUtils.FirstCharLower(propKey), xtraProperty[propKey]);
            }
        }
        // Child elements go inside this element, before its end tag is closed.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
        // Read before moving to attributes, because once the reader sits on an attribute
        // IsEmptyElement reports false.
        bool isRelease = r.IsEmptyElement;
        SetHandle(handle);

        // Fields are assigned directly rather than through setters, so loading adds no bits to
        // dirtyMask0.
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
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
                            // ToUInt32 throws for text such as "-1" or "4294967296"; the catch
                            // below then stores the raw text in xtraProperty and policyLevel keeps
                            // its previous value.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        case "poolDn":
                            this.poolDn = r.Value;
                            break;
                        case "qualifier":
                            this.qualifier = r.Value;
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
                        default:
                            // Unrecognised attributes are kept under a key whose first character
                            // is upper-cased, so WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                }
            } catch (Exception) {
                // Catches failures from any case, and in practice the only conversion here is
                // policyLevel.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }

        // An empty element has no children and no end tag, so reading on would consume nodes that
        // belong to the parent.
        if (isRelease) {
            return;
        }

        // Each nested element is created by name and loads its own subtree; when that child stops
        // at its own end tag, the next EndElement this loop sees closes this element.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }

            if (r.NodeType == XmlNodeType.Element) {
                UcsBase ucsBase = ClassFactory.CreateObject(r.Name);
                this.child.Add(ucsBase);
                ucsBase.LoadFromXml(r, handle);
            }
        }
    }

    /// <summary>
    /// For example MakeRn("p1") returns "chassis-pooling-policy-p1", following the template given
    /// to Meta.
    /// </summary>
    public static string MakeRn(string name) {
        return string.Format("chassis-pooling-policy-{0}", name);
    }

    #endregion
}

}
