/*
 * Represents a read-only license source entry as a managed object that is loaded from and written
 * back to XML. LoadFromXml fills its fields from an element's attributes and nested child
 * elements, and WriteXml emits them again. Only ChildAction, Id and Line have setters, and each
 * setter sets a bit in dirtyMask0. In Dirty mode WriteXml reads that mask so that only changed
 * attributes are sent, and MarkDirty sets every bit to force a full write. The static constructor
 * builds property and class metadata whose naming pattern src-[Id]:[Line] matches what MakeRn
 * produces.
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
  public class LicenseSourceFile : FenvezoManagedObject
  {
/// <summary>
/// These values mirror the allowed entries listed in ExpMeta ("never") and TypeMeta (the three type
/// names) built in the static constructor.
/// </summary>
public const string EXP_NEVER = "never";
public const string TYPE_FEATURE = "feature";
public const string TYPE_INCREMENT = "increment";
public const string TYPE_UPGRADE = "upgrade";

    /// <summary>
    /// 0x7f sets bits 0x1 through 0x40. That covers dn, rn, status and extra properties (bits 0x1
    /// to 0x8, tested in WriteXml) plus the three field bits below, so a Dirty-mode write
    /// afterwards emits every maskable attribute.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = (uint)0x7f;
    }

    #region Property
    /// <summary>
    /// WriteXml checks bits 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and extra properties, so the
    /// field bits here start at 0x10; FLD_MASK0 is the union of all seven bits.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = (uint)0x10;
    private const uint FLD_MASK0_ID = (uint)0x20;
    private const uint FLD_MASK0_LINE = (uint)0x40;
    private const uint FLD_MASK0 = (uint)0x7f;


    /// <summary>
    /// Setting this, Id or Line marks the matching bit so a Dirty write includes it; the read-only
    /// properties below have no setters and change only through LoadFromXml.
    /// </summary>
    protected internal string ChildAction
    {
      get
      {
        return childAction;
      }

      set 
      {
        dirtyMask0 |= FLD_MASK0_CHILDACTION;
        childAction = value;
      }
    }


    /// <summary>
    /// Holds either a timestamp matching ExpMeta's pattern or EXP_NEVER, as loaded from the exp
    /// attribute.
    /// </summary>
    public string Exp
    {
      get
      {
        return exp;
      }
    }


    public string HostId
    {
      get
      {
        return hostId;
      }
    }


    public string Id
    {
      get
      {
        return id;
      }

      set 
      {
        dirtyMask0 |= FLD_MASK0_ID;
        id = value;
      }
    }


    public string Line
    {
      get
      {
        return line;
      }

      set 
      {
        dirtyMask0 |= FLD_MASK0_LINE;
        line = value;
      }
    }


    public string Pak
    {
      get
      {
        return pak;
      }
    }


    /// <summary>
    /// Parsed with XmlConvert.ToUInt32 in LoadFromXml; if parsing fails, this keeps its prior value
    /// and the raw text goes into the extra properties instead.
    /// </summary>
    public uint Quant
    {
      get
      {
        return quant;
      }
    }


    public string Sacl
    {
      get
      {
        return sacl;
      }
    }


    public string Sig
    {
      get
      {
        return sig;
      }
    }


    public string Type
    {
      get
      {
        return type;
      }
    }

    #endregion

    /// <summary>
    /// The cast throws InvalidCastException when mo is not a UcsBase, and nothing is added in that
    /// case.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add((UcsBase)mo);
    }

    #region Constructor

    #endregion

    #region WriteXml

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "licenseSourceFile", option);
    }

    /// <summary>
    /// In Dirty mode nothing is written when IsDirty reports no change; otherwise each maskable
    /// attribute is written only if its bit is set. Read-only attributes such as exp, sig and type
    /// appear only under WriteXmlOption.All. Under any other option every maskable attribute is
    /// written and the read-only ones are left out. Children are written through childWriteXml
    /// before the element is closed.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      if (option == WriteXmlOption.Dirty && !this.IsDirty())
          return;
      w.WriteStartElement(localName);
      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) > 0))
        w.WriteAttributeString("childAction", childAction);
      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1u) > 0))
        w.WriteAttributeString("dn", dn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("exp", exp);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("hostId", hostId);
      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ID) > 0))
        w.WriteAttributeString("id", id);
      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_LINE) > 0))
        w.WriteAttributeString("line", line);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("pak", pak);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("quant", XmlConvert.ToString((uint)quant));
      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2u) > 0))
        w.WriteAttributeString("rn", rn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("sacl", sacl);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("sig", sig);
      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4u) > 0))
        w.WriteAttributeString("status", status);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("type", type);
      // LoadFromXml stored extra properties with an upper-case first letter, so FirstCharLower
      // restores the attribute spelling, e.g. key Foo is written as foo.
      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8u) > 0))
      {
        foreach (string xtraKey in xtraProperty.Keys)
        {
          w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
        }
      }
      childWriteXml(w, option);
      w.WriteEndElement();
    }
    #endregion

    #region LoadFromXml
    /// <summary>
    /// Attributes are read first; then, for a non-empty element, child elements are read until the
    /// matching end tag, and handle is passed down so each child gets the same one.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
    {
        // Captured before moving onto the attributes, because once the reader sits on an attribute
        // IsEmptyElement no longer describes the element.
        bool empty = r.IsEmptyElement;
        SetHandle(handle);
        // Unknown attributes, and known ones whose value fails to convert, are stored in
        // xtraProperty under a key with its first letter upper-cased, such as Foo for foo.
        while (r.MoveToNextAttribute())
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "exp":
                        exp = r.Value;
                        break;
                    case "hostId":
                        hostId = r.Value;
                        break;
                    case "id":
                        id = r.Value;
                        break;
                    case "line":
                        line = r.Value;
                        break;
                    case "pak":
                        pak = r.Value;
                        break;
                    case "quant":
                        quant = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "rn":
                        rn = r.Value;
                        break;
                    case "sacl":
                        sacl = r.Value;
                        break;
                    case "sig":
                        sig = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "type":
                        type = r.Value;
                        break;

                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }

        if (empty)
            return;

        // Each element met here is created by name through ClassFactory, added to child and loaded
        // recursively. An object loading this way stops on its own end tag, so the first
        // EndElement seen here closes this element and ends the loop.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType == XmlNodeType.Element) 
            {
                UcsBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, handle);
            }
        }
    }

    #endregion

    public static string MakeRn(string id, string line)
    {
        return string.Format("src-{0}:{1}", id, line);
    }

    /// <summary>
    /// Matches the read-only privilege list passed to UcsMoMeta in the static constructor.
    /// </summary>
    public static string[] AccessPrivilege = { "read-only" };

        #region Meta
    public static readonly UcsPropertyMeta DnMeta;
    public static readonly UcsPropertyMeta ExpMeta;
    public static readonly UcsPropertyMeta HostIdMeta;
    public static readonly UcsPropertyMeta IdMeta;
    public static readonly UcsPropertyMeta LineMeta;
    public static readonly UcsPropertyMeta PakMeta;
    public static readonly UcsPropertyMeta QuantMeta;
    public static readonly UcsPropertyMeta RnMeta;
    public static readonly UcsPropertyMeta SaclMeta;
    public static readonly UcsPropertyMeta SigMeta;
    public static readonly UcsPropertyMeta StatusMeta;
    public static readonly UcsPropertyMeta TypeMeta;

    public static readonly UcsMoMeta Meta;
        #endregion

    #region Fields

  private string childAction;
  private string exp;
  private string hostId;
  private string id;
  private string line;
  private string pak;
  private uint quant;
  private string sacl;
  private string sig;
  private string type;


    #endregion

    /// <summary>
    /// Builds the metadata once for the type, before its first use. Id and Line are marked Naming,
    /// matching their use in the rn pattern. Exp accepts either "never" or a timestamp of
    /// four-digit, two-digit and two-digit date parts, a T, two-digit hour, minute and second, and
    /// an optional three-digit fraction. Sacl and Status accept comma-separated lists of at most
    /// five and four of their listed words respectively.
    /// </summary>
    static LicenseSourceFile()
    {
        #region Property

        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string [] { "0-4294967295" });
        ExpMeta = new UcsPropertyMeta("Exp", "exp", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {"never", }, new string [] { "0-4294967295" });
        HostIdMeta = new UcsPropertyMeta("HostId", "hostId", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] { "0-4294967295" });
        IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, 0x1, 0x20, null, new string[] {}, new string [] { "0-4294967295" });
        LineMeta = new UcsPropertyMeta("Line", "line", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, 0x1, 0x1fe, null, new string[] {}, new string [] { "0-4294967295" });
        PakMeta = new UcsPropertyMeta("Pak", "pak", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {}, new string [] { "0-4294967295" });
        QuantMeta = new UcsPropertyMeta("Quant", "quant", typeof(uint), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string [] { "0-4294967295" });
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string [] { "0-4294967295" });
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string [] { "0-4294967295" });
        SigMeta = new UcsPropertyMeta("Sig", "sig", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {}, new string [] { "0-4294967295" });
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string [] { "0-4294967295" });
        TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"feature", "increment", "upgrade", }, new string [] { "0-4294967295" });

        #endregion

        Meta = new UcsMoMeta("LicenseSourceFile", "licenseSourceFile", "src-[Id]:[Line]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] { "read-only", }, new UcsPropertyMeta[] { DnMeta, ExpMeta, HostIdMeta, IdMeta, LineMeta, PakMeta, QuantMeta, RnMeta, SaclMeta, SigMeta, StatusMeta, TypeMeta });
    }
  }
}
