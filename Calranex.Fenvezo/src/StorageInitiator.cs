/*
 * Maps one storage initiator record to and from an XML element, including its nested child
 * records. LoadFromXml fills the fields from the element's attributes, then builds a child object
 * for each nested element. The public setters mark bits in dirtyMask0. WriteXml reads those bits
 * so that in Dirty mode it emits only the attributes that changed. The static constructor builds
 * the property metadata and the class-level Meta once, before any instance is used.
 */
using System;
using System.CodeDom;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
[ManagedObjectVersionAttribute("2.1(1a)")]
public class StorageInitiator : FenvezoManagedObject
{
  /**
   * string INT_ID_NONE
   **/
  public const string INT_ID_NONE = "none";

  /**
   * string OPER_STATE_MISCONFIGURED
   **/
  public const string OPER_STATE_MISCONFIGURED = "misconfigured";

  /**
   * string OPER_STATE_OK
   **/
  public const string OPER_STATE_OK = "ok";

  /**
   * string POLICY_OWNER_LOCAL
   **/
  public const string POLICY_OWNER_LOCAL = "local";

  /**
   * string POLICY_OWNER_PENDING_POLICY
   **/
  public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";

  /**
   * string POLICY_OWNER_POLICY
   **/
  public const string POLICY_OWNER_POLICY = "policy";

  /// <summary>
  /// Each setter in this class stores the value and sets that property's bit in dirtyMask0, so a
  /// later Dirty-mode WriteXml includes it.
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

  public string Descr
  {
    get
    {
      return this.descr;
    }

    set
    {
      this.descr = value;
      this.dirtyMask0 |= FLD_MASK0_DESCR;
    }
  }

  /// <summary>
  /// There is no setter, so only LoadFromXml assigns this, and WriteXml emits it only under
  /// WriteXmlOption.All.
  /// </summary>
  public string DuplicateTarget
  {
    get
    {
      return this.duplicateTarget;
    }
  }

  protected internal string IntId
  {
    get
    {
      return this.intId;
    }
  }

  public string Name
  {
    get
    {
      return this.name;
    }

    set
    {
      this.name = value;
      this.dirtyMask0 |= FLD_MASK0_NAME;
    }
  }

  public string OperState
  {
    get
    {
      return this.operState;
    }
  }

  public uint PolicyLevel
  {
    get
    {
      return this.policyLevel;
    }
  }

  public string PolicyOwner
  {
    get
    {
      return this.policyOwner;
    }

    set
    {
      this.policyOwner = value;
      this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
    }
  }

  public string Sacl
  {
    get
    {
      return this.sacl;
    }
  }

  public void AddChild (Calranex.Ucs.Core.ManagedObject mo)
  {
    this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
  }

  public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
  {
    this.WriteXml(w, "storageInitiator", option);
  }

  public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
  {
    // When nothing is marked, Dirty mode writes no element at all, not even an empty one.
    if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
    {
      return;
    }

    w.WriteStartElement(localName);
      // In Dirty mode each attribute goes out only if its bit is set; under any other option it is
      // written unconditionally.
      if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
      {
        w.WriteAttributeString("childAction", this.childAction);
      }

      if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0))
      {
        w.WriteAttributeString(StorageInitiator.DescrMeta.XmlAttribute, this.descr);
      }

      // Fixed bits 1u, 2u, 4u and 8u stand for dn, rn, status and the extra attributes, which is
      // why the named masks start at 16.
      if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1u) != 0))
      {
        w.WriteAttributeString(StorageInitiator.DnMeta.XmlAttribute, this.dn);
      }

      // Server-side values have no dirty bit, so neither Dirty nor any option other than All ever
      // writes them.
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString(StorageInitiator.DuplicateTargetMeta.XmlAttribute, this.duplicateTarget);
      }

      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("intId", this.intId);
      }

      if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))
      {
        w.WriteAttributeString(StorageInitiator.NameMeta.XmlAttribute, this.name);
      }

      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString(StorageInitiator.OperStateMeta.XmlAttribute, this.operState);
      }

      if (option == WriteXmlOption.All)
      {
        // XmlConvert produces culture-invariant digits, the same form that XmlConvert.ToUInt32
        // parses in LoadFromXml.
        w.WriteAttributeString(StorageInitiator.PolicyLevelMeta.XmlAttribute, XmlConvert.ToString(this.policyLevel));
      }

      if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
      {
        w.WriteAttributeString(StorageInitiator.PolicyOwnerMeta.XmlAttribute, this.policyOwner);
      }

      if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2u) != 0))
      {
        w.WriteAttributeString(StorageInitiator.RnMeta.XmlAttribute, this.rn);
      }

      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString(StorageInitiator.SaclMeta.XmlAttribute, this.sacl);
      }

      if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4u) != 0))
      {
        w.WriteAttributeString(StorageInitiator.StatusMeta.XmlAttribute, this.status);
      }

      if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8u) != 0))
      {
        // Extra attribute names are stored with their first letter raised, so lowering it restores
        // the wire name: "fooBar" is stored as "FooBar" and written back as "fooBar".
        foreach (string k in xtraProperty.Keys) 
        {
          w.WriteAttributeString(CoreUtils.FirstCharLower(k), xtraProperty[k]);
        }
      }

      // Children are written inside this element, before its end tag.
      this.childWriteXml(w, option);
    w.WriteEndElement();
  }

  public override void LoadFromXml(XmlReader r,BaseHandle handle=null)
  {
    // This is read before moving onto the attributes, because IsEmptyElement reports false on an
    // attribute node; a self-closing element has no child nodes to read.
    bool isEmpty = r.IsEmptyElement;
    this.SetHandle(handle);
    while (r.MoveToNextAttribute())
    {
      try
      {
        switch (r.Name)
        {
          case "childAction":
            // Fields are assigned directly rather than through the setters, so loading does not
            // set any dirty bits.
            this.childAction = r.Value;
            break;
          case "descr":
            this.descr = r.Value;
            break;
          case "dn":
            this.dn = r.Value;
            break;
          case "duplicateTarget":
            this.duplicateTarget = r.Value;
            break;
          case "intId":
            this.intId = r.Value;
            break;
          case "name":
            this.name = r.Value;
            break;
          case "operState":
            this.operState = r.Value;
            break;
          case "policyLevel":
            // Non-numeric or out-of-range text throws here; the catch below then keeps the raw
            // text as an extra property instead.
            this.policyLevel = XmlConvert.ToUInt32(r.Value);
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
          case "status":
            this.status = r.Value;
            break;
          
          default:
          // An unrecognised attribute such as fooBar="x" is kept under the key "FooBar" so that
          // WriteXml can emit it again.
          xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
          break;
        }
      }
      catch (Exception)
      {
        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
      }
    }
    // Reads nodes until this element's end tag. Text, whitespace and other node kinds fall through
    // the switch unused.
    while (!isEmpty && r.Read())
    {
      switch (r.NodeType)
      {
        case XmlNodeType.EndElement:
          return;

        case XmlNodeType.Element:
          // The factory picks the type from the element name. The child is added to the list first
          // and then consumes its own subtree with the same handle.
          Calranex.Ucs.Core.UcsBase mo = ClassFactory.CreateObject(r.Name);
          this.child.Add(mo);
          mo.LoadFromXml(r, handle);
          break;

      }
    }
  }

  /// <summary>
  /// These per-property dirty bits sit above the four fixed bits 1, 2, 4 and 8 used in WriteXml.
  /// </summary>
  private const uint FLD_MASK0_CHILDACTION = 16;
  private const uint FLD_MASK0_DESCR = 32;
  private const uint FLD_MASK0_NAME = 64;
  private const uint FLD_MASK0_POLICYOWNER = 128;
  /// <summary>
  /// 255 is 1|2|4|8|16|32|64|128, meaning every bit this class uses.
  /// </summary>
  private const uint FLD_MASK0 = 255;
  /// <summary>
  /// Holds the same privilege names that are passed to Meta in the static constructor.
  /// </summary>
  public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-storage" };
  public static readonly UcsPropertyMeta DescrMeta;
  public static readonly UcsPropertyMeta DnMeta;
  public static readonly UcsPropertyMeta DuplicateTargetMeta;
  public static readonly UcsPropertyMeta NameMeta;
  public static readonly UcsPropertyMeta OperStateMeta;
  public static readonly UcsPropertyMeta PolicyLevelMeta;
  public static readonly UcsPropertyMeta PolicyOwnerMeta;
  public static readonly UcsPropertyMeta RnMeta;
  public static readonly UcsPropertyMeta SaclMeta;
  public static readonly UcsPropertyMeta StatusMeta;
  public static readonly UcsMoMeta Meta;
  private string childAction;
  private string descr;
  private string duplicateTarget;
  private string intId;
  private string name;
  private string operState;
  private uint policyLevel;
  private string policyOwner;
  private string sacl;

  public static string MakeRn(string name)
  {
    // For example, MakeRn("a1") returns "ini-a1", the same shape as the "ini-[Name]" template in
    // Meta.
    return string.Format("ini-{0}", name);
  }

  public StorageInitiator() {
  }

public override void MarkDirty() {
  // Sets all eight bits, so the next Dirty write sends every settable attribute plus dn, rn,
  // status and the extras; server-only attributes stay omitted.
  dirtyMask0 = FLD_MASK0;
}

static StorageInitiator()
{
  // Each entry pairs the property name with its XML attribute name, type, version, access kind and
  // constraints. descr accepts 0 to 256 characters from the listed set.
  DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite , null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { "0-4294967295"});
  DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Server , 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
  // duplicateTarget must be eight colon-joined hexadecimal pairs or the literal "0", and it
  // carries a later version meta than the class itself.
  DuplicateTargetMeta = new UcsPropertyMeta("DuplicateTarget", "duplicateTarget", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Server , 0, 256, "(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] {}, new string[] { "0-4294967295"});
  // name allows 1 to 16 letters, digits or the characters - . : _ only.
  NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ServerCreate , null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] { "0-4294967295"});
  // The allowed values listed here are the same strings as the OPER_STATE constants.
  OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Server , null, null, null, new string[] {"misconfigured", "ok", }, new string[] { "0-4294967295"});
  PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Server , null, null, null, new string[] {}, new string[] { "0-4294967295"});
  // The allowed values match the POLICY_OWNER constants; this is the only ReadWrite property
  // besides descr and status.
  PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite , null, null, null, new string[] {"local", "pending-policy", "policy", }, new string[] { "0-4294967295"});
  RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Server , 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
  SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Server , null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295"});
  StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite , null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"});

  // Meta combines the rn template, the non-creatable access kind, the allowed child class
  // "FaultInst", the privilege list and all ten property metas.
  Meta = new UcsMoMeta("StorageInitiator", "storageInitiator", "ini-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.NonCreatable,
    new string[] { "FaultInst" },
    new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-storage" },
    new UcsPropertyMeta[] { DescrMeta, DnMeta, DuplicateTargetMeta, NameMeta, OperStateMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });
}
}

}
