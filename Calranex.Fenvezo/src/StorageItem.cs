/*
 * Converts a storage item record to and from an XML element, including any nested children.
 * LoadFromXml copies the attributes into fields without marking anything changed. The two setters,
 * ChildAction and Name, set dirty bits, and WriteXml in Dirty mode emits only the bits that are
 * set. Most fields are read-only and appear only in a full write. The static constructor fills the
 * shared per-property metadata and Meta.
 */
using System;
using System.CodeDom;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
[ManagedObjectVersionAttribute("1.0(1e)")]
public class StorageItem : FenvezoManagedObject
{
  /**
   * string ALARM_TYPE_MAJOR
   **/
  public const string ALARM_TYPE_MAJOR = "major";

  /**
   * string ALARM_TYPE_MINOR
   **/
  public const string ALARM_TYPE_MINOR = "minor";

  /**
   * string OPER_STATE_CLEAN
   **/
  public const string OPER_STATE_CLEAN = "clean";

  /**
   * string OPER_STATE_MOUNTED
   **/
  public const string OPER_STATE_MOUNTED = "mounted";

  /**
   * string OPER_STATE_NOT_CLEAN
   **/
  public const string OPER_STATE_NOT_CLEAN = "not-clean";

  /**
   * string OPER_STATE_UNKNOWN
   **/
  public const string OPER_STATE_UNKNOWN = "unknown";

  /**
   * string OPER_STATE_UNMOUNTED
   **/
  public const string OPER_STATE_UNMOUNTED = "unmounted";

  /**
   * string SIZE_NOTHING
   **/
  public const string SIZE_NOTHING = "nothing";

  /**
   * string USED_EMPTY
   **/
  public const string USED_EMPTY = "empty";

  /**
   * string USED_FULL
   **/
  public const string USED_FULL = "full";

  /**
   * string USED_NOT_APPLICABLE
   **/
  public const string USED_NOT_APPLICABLE = "not-applicable";

  /// <summary>
  /// Read-only: only LoadFromXml sets this, and it is serialized only with WriteXmlOption.All.
  /// </summary>
  public string AlarmType
  {
    get
    {
      return this.alarmType;
    }
  }

  protected internal string ChildAction
  {
    get
    {
      return this.childAction;
    }

    // Setting the value also raises FLD_MASK0_CHILDACTION, so Dirty-mode output carries
    // childAction.
    set
    {
      this.childAction = value;
      this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
    }
  }

  public string Name
  {
    get
    {
      return this.name;
    }

    // Raises FLD_MASK0_NAME so that a renamed item includes name in a Dirty write.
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

  public string Sacl
  {
    get
    {
      return this.sacl;
    }
  }

  public string Size
  {
    get
    {
      return this.size;
    }
  }

  public string Used
  {
    get
    {
      return this.used;
    }
  }

  public void AddChild (Calranex.Ucs.Core.ManagedObject mo)
  {
    this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
  }

  public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
  {
    this.WriteXml(w, "storageItem", option);
  }

  public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
  {
    // A Dirty request with no bits set produces no output for this item or its children.
    if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
    {
      return;
    }

    w.WriteStartElement(localName);
      // alarmType, operState, sacl, size and used have no dirty bit, so only a full (All) write
      // emits them.
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString(StorageItem.AlarmTypeMeta.XmlAttribute, this.alarmType);
      }

      if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
      {
        w.WriteAttributeString("childAction", this.childAction);
      }

      // Bits 1u, 2u, 4u and 8u gate dn, rn, status and the extra attributes in Dirty mode.
      if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 1u) != 0))
      {
        w.WriteAttributeString(StorageItem.DnMeta.XmlAttribute, this.dn);
      }

      if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))
      {
        w.WriteAttributeString(StorageItem.NameMeta.XmlAttribute, this.name);
      }

      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString(StorageItem.OperStateMeta.XmlAttribute, this.operState);
      }

      if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 2u) != 0))
      {
        w.WriteAttributeString(StorageItem.RnMeta.XmlAttribute, this.rn);
      }

      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString(StorageItem.SaclMeta.XmlAttribute, this.sacl);
      }

      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString(StorageItem.SizeMeta.XmlAttribute, this.size);
      }

      if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 4u) != 0))
      {
        w.WriteAttributeString(StorageItem.StatusMeta.XmlAttribute, this.status);
      }

      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString(StorageItem.UsedMeta.XmlAttribute, this.used);
      }

      if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 8u) != 0))
      {
        // Keys were stored with an upper first letter, so FirstCharLower restores the original
        // attribute name.
        foreach (string k in xtraProperty.Keys) 
        {
          w.WriteAttributeString(CoreUtils.FirstCharLower(k), xtraProperty[k]);
        }
      }

      // Nested objects are serialized before the end tag, so they appear inside this element.
      this.childWriteXml(w, option);
    w.WriteEndElement();
  }

  public override void LoadFromXml(XmlReader r,BaseHandle handle=null)
  {
    // Captured first, since after MoveToNextAttribute the reader is on an attribute and
    // IsEmptyElement no longer describes the element.
    bool isEmpty = r.IsEmptyElement;
    this.SetHandle(handle);
    while (r.MoveToNextAttribute())
    {
      try
      {
        switch (r.Name)
        {
          case "alarmType":
            // Plain field writes, not the setters, so a freshly loaded item counts as unchanged.
            this.alarmType = r.Value;
            break;
          case "childAction":
            this.childAction = r.Value;
            break;
          case "dn":
            this.dn = r.Value;
            break;
          case "name":
            this.name = r.Value;
            break;
          case "operState":
            this.operState = r.Value;
            break;
          case "rn":
            this.rn = r.Value;
            break;
          case "sacl":
            this.sacl = r.Value;
            break;
          case "size":
            this.size = r.Value;
            break;
          case "status":
            this.status = r.Value;
            break;
          case "used":
            this.used = r.Value;
            break;
          
          default:
          // An attribute not listed here goes into xtraProperty, for example size2="x" becomes key
          // "Size2".
          xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
          break;
        }
      }
      catch (Exception)
      {
        // Any exception while handling an attribute leaves its raw value in xtraProperty.
        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
      }
    }
    // Stops at the matching end tag. Only element nodes create children; other node kinds are
    // skipped.
    while (!isEmpty && r.Read())
    {
      switch (r.NodeType)
      {
        case XmlNodeType.EndElement:
          return;

        case XmlNodeType.Element:
          // The element name selects the type. The object is added to child first and then loads
          // its own subtree with the same handle.
          Calranex.Ucs.Core.UcsBase mo = ClassFactory.CreateObject(r.Name);
          this.child.Add(mo);
          mo.LoadFromXml(r, handle);
          break;

      }
    }
  }

  /// <summary>
  /// Only two settable properties exist here, so the named bits are 16 and 32.
  /// </summary>
  private const uint FLD_MASK0_CHILDACTION = 16;
  private const uint FLD_MASK0_NAME = 32;
  /// <summary>
  /// 63 is 1|2|4|8|16|32, covering the fixed bits and both named bits.
  /// </summary>
  private const uint FLD_MASK0 = 63;
  public static string[] AccessPrivilege = new string[] { "read-only" };
  public static readonly UcsPropertyMeta AlarmTypeMeta;
  public static readonly UcsPropertyMeta DnMeta;
  public static readonly UcsPropertyMeta NameMeta;
  public static readonly UcsPropertyMeta OperStateMeta;
  public static readonly UcsPropertyMeta RnMeta;
  public static readonly UcsPropertyMeta SaclMeta;
  public static readonly UcsPropertyMeta SizeMeta;
  public static readonly UcsPropertyMeta StatusMeta;
  public static readonly UcsPropertyMeta UsedMeta;
  public static readonly UcsMoMeta Meta;
  private string alarmType;
  private string childAction;
  private string name;
  private string operState;
  private string sacl;
  private string size;
  private string used;

  public static string MakeRn(string name)
  {
    // For example, MakeRn("p0") gives "stor-part-p0", which matches the "stor-part-[Name]"
    // template.
    return string.Format("stor-part-{0}", name);
  }

  public StorageItem() {
  }

public override void MarkDirty() {
  // Marks all six bits; server-only attributes remain excluded from Dirty output.
  dirtyMask0 = FLD_MASK0;
}

static StorageItem()
{
  // alarmType accepts the values "major" and "minor", which match the ALARM_TYPE constants.
  AlarmTypeMeta = new UcsPropertyMeta("AlarmType", "alarmType", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Server , null, null, null, new string[] {"major", "minor", }, new string[] { "0-4294967295"});
  DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Server , 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
  NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ServerCreate , null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] { "0-4294967295"});
  // The listed values match the OPER_STATE constants; this metadata is tagged with Version212a
  // rather than the class's Version101e.
  OperStateMeta = new UcsPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Server , null, null, null, new string[] {"clean", "mounted", "not-clean", "unknown", "unmounted", }, new string[] { "0-4294967295"});
  RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Server , 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
  SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Server , null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295"});
  // size is a string whose only named value is "nothing", with a range given as
  // "0-18446744073709551615".
  SizeMeta = new UcsPropertyMeta("Size", "size", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Server , null, null, null, new string[] {"nothing", }, new string[] { "0-18446744073709551615"});
  // status is the only ReadWrite property; its pattern allows up to four comma-joined words from
  // removed, created, modified and deleted.
  StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite , null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"});
  // used names the values "empty", "full" and "not-applicable", with a range of "0-101".
  UsedMeta = new UcsPropertyMeta("Used", "used", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Server , null, null, null, new string[] {"empty", "full", "not-applicable", }, new string[] { "0-101"});

  // The object is non-creatable and allows "FaultInst" children. Its privileges are limited to the
  // same "read-only" entry as AccessPrivilege.
  Meta = new UcsMoMeta("StorageItem", "storageItem", "stor-part-[Name]", _VersionMeta.Version101e, UcsMoMeta.AccessType.NonCreatable,
    new string[] { "FaultInst" },
    new string[] { "read-only" },
    new UcsPropertyMeta[] { AlarmTypeMeta, DnMeta, NameMeta, OperStateMeta, RnMeta, SaclMeta, SizeMeta, StatusMeta, UsedMeta });
}
}

}
