/*
 * Represents a read-only managed object, named from a monitor name and a traffic direction, that
 * holds its attributes as strings and moves them to and from XML. The static constructor builds
 * the property metadata and object metadata once for the type. Setters on writable fields set bits
 * in a dirty mask, which WriteXml checks when asked for dirty output only. LoadFromXml fills
 * fields straight from attributes, keeps unrecognised ones in xtraProperty, and then builds each
 * nested child element through ClassFactory.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Fenvezo {
  #region SwNetflowMonitorRef

  public class SwNetflowMonitorRef : FenvezoManagedObject {
    public const string DIRECTION_RECEIVE = "receive";
    public const string DIRECTION_TRANSMIT = "transmit";
    public const string KEY_TYPE_IPV4KEYS = "ipv4keys";
    public const string KEY_TYPE_IPV6KEYS = "ipv6keys";
    public const string KEY_TYPE_L2KEYS = "l2keys";

    /// <summary>
    /// These use bits 4 to 6 for this class's own writable fields. WriteXml tests the lower bits
    /// 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra attributes.
    /// </summary>
    private const UInt32 FLD_MASK0_CHILDACTION = (UInt32)1u << 4;
    private const UInt32 FLD_MASK0_DIRECTION = (UInt32)1u << 5;
    private const UInt32 FLD_MASK0_NAME = (UInt32)1u << 6;
    /// <summary>
    /// 0x7f sets bits 0 through 6, so it covers the four lower bits tested in WriteXml as well as
    /// the three field bits above.
    /// </summary>
    private const UInt32 FLD_MASK0 = (UInt32)0x7f;

    public static readonly UcsPropertyMeta DirectionMeta;
    public static readonly UcsPropertyMeta DnMeta;
    public static readonly UcsPropertyMeta KeyTypeMeta;
    public static readonly UcsPropertyMeta NameMeta;
    public static readonly UcsPropertyMeta RnMeta;
    public static readonly UcsPropertyMeta SaclMeta;
    public static readonly UcsPropertyMeta SourceDnMeta;
    public static readonly UcsPropertyMeta StatusMeta;

    public static readonly UcsMoMeta Meta;

    public static string[] AccessPrivilege;

    #region Constructors

    static SwNetflowMonitorRef() {
      // Direction may take only the two DIRECTION constants. It is read-write, unlike KeyType,
      // which is read-only.
      DirectionMeta = new UcsPropertyMeta("Direction", "direction", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {DIRECTION_RECEIVE, DIRECTION_TRANSMIT }, new string[] {"0-4294967295"});
      DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
      KeyTypeMeta = new UcsPropertyMeta("KeyType", "keyType", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {KEY_TYPE_IPV4KEYS, KEY_TYPE_IPV6KEYS, KEY_TYPE_L2KEYS }, new string[] {"0-4294967295"});
      // A name must be 1 to 16 characters, each a letter, a digit, '-', '.', ':' or '_'.
      NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
      RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
      SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
      SourceDnMeta = new UcsPropertyMeta("SourceDn", "sourceDn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
      StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

      // The rn template joins Name and Direction in the same pattern MakeRn produces.
      Meta = new UcsMoMeta("SwNetflowMonitorRef", "swNetflowMonitorRef", "nf-monitor-ref-[Name]-[Direction]", _VersionMeta.Version221b, UcsMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"read-only" }, new UcsPropertyMeta[] { DirectionMeta, DnMeta, KeyTypeMeta, NameMeta, RnMeta, SaclMeta, SourceDnMeta, StatusMeta });
      AccessPrivilege = new string[] {"read-only" };
    }
    #endregion

    #region Properties

    #region Variable Properties

    private string childAction;
    private string direction;
    private string keyType;
    private string name;
    private string sacl;
    private string sourceDn;

    protected internal string ChildAction {
      get {return childAction;}
      // Each writable setter ORs in its own bit, so later dirty-only output includes that
      // attribute.
      set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; }
    }

    /// <summary>
    /// <p>
    /// Network traffic direction
    /// </p>
    /// </summary>
    public string Direction {
      get {return direction;}
      set { direction = value; dirtyMask0 |= FLD_MASK0_DIRECTION; }
    }

    /// <summary>
    /// <p>
    /// The key type (ipv4keys, ipv6keys, l2keys).
    /// </p>
    /// </summary>
    public string KeyType {
      // KeyType, Sacl and SourceDn have no setter and no dirty bit. They are filled only by
      // LoadFromXml and written only when the option is All.
      get {return keyType;}
    }

    /// <summary>
    /// <p>
    /// Netflow Monitor name
    /// </p>
    /// </summary>
    public string Name {
      get {return name;}
      set { name = value; dirtyMask0 |= FLD_MASK0_NAME; }
    }

    public string Sacl {
      get {return sacl;}
    }

    public string SourceDn {
      get {return sourceDn;}
    }

    #endregion
    #endregion

    #region Constructors

    public SwNetflowMonitorRef() {
    }
    #endregion

    #region Methods

    public override void MarkDirty() {
      // This assigns the mask rather than ORing into it, so every attribute that WriteXml gates on
      // a bit is written in the next dirty-only output.
      dirtyMask0 = FLD_MASK0;
    }

    public void AddChild(ManagedObject mo) {
      child.Add((UcsBase)mo);
    }


    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w,"swNetflowMonitorRef",option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // In dirty mode the whole element, including its children, is skipped when IsDirty reports
      // nothing changed.
      if (option == WriteXmlOption.Dirty && !IsDirty()) {
        return;
      }
      w.WriteStartElement(localName);

      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {w.WriteAttributeString("childAction",childAction);}
      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DIRECTION) != 0)) {w.WriteAttributeString("direction",direction);}
      // dn, rn and status use the low bits defined in the mask but not named here. In dirty mode
      // they are written only if those bits are set.
      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1u) != 0)) {w.WriteAttributeString("dn",dn);}
      // An option other than All or Dirty writes every bit-gated attribute but leaves out these
      // three read-only ones.
      if (option == WriteXmlOption.All) {w.WriteAttributeString("keyType",keyType);}
      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {w.WriteAttributeString("name",name);}
      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2u) != 0)) {w.WriteAttributeString("rn",rn);}
      if (option == WriteXmlOption.All) {w.WriteAttributeString("sacl",sacl);}
      if (option == WriteXmlOption.All) {w.WriteAttributeString("sourceDn",sourceDn);}
      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4u) != 0)) {w.WriteAttributeString("status",status);}
      // One bit gates all extra attributes together. Each name has its first letter lowered, which
      // undoes the raising done in LoadFromXml.
      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8u) != 0)) {
        foreach (string key in xtraProperty.Keys) {
          w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
        }
      }
      // Children are written before the end tag, so they nest inside this element.
      childWriteXml(w, option);
      w.WriteEndElement();
    }
    public static string MakeRn(string name, string direction) {
      // For example, MakeRn("mon1", "receive") returns "nf-monitor-ref-mon1-receive".
      return string.Format("nf-monitor-ref-{0}-{1}", name, direction );
    }
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
      // This is captured before MoveToNextAttribute moves the reader off the element node, where
      // IsEmptyElement would no longer describe the element.
      var isEmptyElement = r.IsEmptyElement;
      SetHandle(handle);
      // Fields are assigned directly rather than through the setters, so loading leaves the dirty
      // mask unchanged.
      while(r.MoveToNextAttribute()) {
        try {
          switch (r.Name) {
            case "childAction": childAction = r.Value; break;
            case "direction": direction = r.Value; break;
            case "dn": dn = r.Value; break;
            case "keyType": keyType = r.Value; break;
            case "name": name = r.Value; break;
            case "rn": rn = r.Value; break;
            case "sacl": sacl = r.Value; break;
            case "sourceDn": sourceDn = r.Value; break;
            case "status": status = r.Value; break;
            default:
              // Unrecognised attributes are kept with their first letter raised, so WriteXml can
              // write them back.
              xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        } catch (Exception) {
          xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
        }
      }
      // An empty element has no content or end tag, so reading further would consume the parent's
      // nodes.
      if (isEmptyElement) {
        return;
      }
      // The loop stops at the first EndElement, which is this element's own end tag, because each
      // child consumes its whole subtree in its LoadFromXml call.
      while(r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement) {
          break;
        }
        if (r.NodeType == XmlNodeType.Element) {
          // The child's type is chosen by its element name, and the child is attached before it
          // loads.
          var _ = ClassFactory.CreateObject(r.Name);
          child.Add(_);
          _.LoadFromXml(r, handle);
        }
      }
    }

    #endregion
  }
  #endregion
}
