/*
 * Models an aaaModLR managed object as string and numeric fields that round-trip through XML. Each
 * writable property's setter ORs one bit into dirtyMask0, and WriteXml checks those bits under
 * WriteXmlOption.Dirty so that only changed attributes are emitted. Read-only fields are written
 * only under WriteXmlOption.All. LoadFromXml assigns the fields directly rather than through the
 * setters, so it leaves the dirty bits as they were, and then builds any child elements through
 * ClassFactory. MarkDirty sets every bit, so a later Dirty write emits every tracked attribute.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
  public partial class AaaModLR : FenvezoManagedObject
  {
    /// <summary>
    /// WriteXml tests the low bits 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra
    /// properties; the constants here use the next eight bits, one for each dirty-tracked field of
    /// this class.
    /// </summary>
    private const uint FLD_MASK0_AFFECTED           = 0x10;
    private const uint FLD_MASK0_CAUSE              = 0x20;
    private const uint FLD_MASK0_CHILDACTION        = 0x40;
    private const uint FLD_MASK0_CODE               = 0x80;
    private const uint FLD_MASK0_ID                 = 0x100;
    private const uint FLD_MASK0_IND                = 0x200;
    private const uint FLD_MASK0_TXID               = 0x400;
    private const uint FLD_MASK0_USER               = 0x800;
    /// <summary>
    /// Union of all twelve bits, 0x1 through 0x800, so assigning it marks the inherited attributes
    /// as changed as well as this class's.
    /// </summary>
    private const uint FLD_MASK0                    = 0xfff;

    private string affected;
    private string cause;
    private string changeSet;
    private string childAction;
    private string code;
    private string created;
    private string descr;
    private uint id;
    private string ind;
    private string sacl;
    private string sessionId;
    private string severity;
    private string trig;
    private ulong txId;
    private string user;

    public override void MarkDirty()
    {
      dirtyMask0 = FLD_MASK0;
    }

    public string Affected
    {
      get
      {
        return affected;
      }

      set
      {
        // Any assignment, even of an unchanged value, sets the bit and makes the field part of the
        // next Dirty write.
        dirtyMask0 |= FLD_MASK0_AFFECTED;
        affected = value;
      }

    }

    public string Cause
    {
      get
      {
        return cause;
      }

      set
      {
        dirtyMask0 |= FLD_MASK0_CAUSE;
        cause = value;
      }

    }

    /// <summary>
    /// ChangeSet has no setter and no dirty bit, so only WriteXmlOption.All writes it; Created,
    /// Descr, Sacl, SessionId, Severity and Trig follow the same rule.
    /// </summary>
    public string ChangeSet
    {
      get
      {
        return changeSet;
      }

    }

    /// <summary>
    /// Not public, but still dirty-tracked under 0x40 like the public fields.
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

    public string Code
    {
      get
      {
        return code;
      }

      set
      {
        dirtyMask0 |= FLD_MASK0_CODE;
        code = value;
      }

    }

    public string Created
    {
      get
      {
        return created;
      }

    }

    public string Descr
    {
      get
      {
        return descr;
      }

    }

    /// <summary>
    /// Written with XmlConvert and used by MakeRn to build the relative name.
    /// </summary>
    public uint Id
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

    public string Ind
    {
      get
      {
        return ind;
      }

      set
      {
        dirtyMask0 |= FLD_MASK0_IND;
        ind = value;
      }

    }

    public string Sacl
    {
      get
      {
        return sacl;
      }

    }

    public string SessionId
    {
      get
      {
        return sessionId;
      }

    }

    public string Severity
    {
      get
      {
        return severity;
      }

    }

    public string Trig
    {
      get
      {
        return trig;
      }

    }

    public ulong TxId
    {
      get
      {
        return txId;
      }

      set
      {
        dirtyMask0 |= FLD_MASK0_TXID;
        txId = value;
      }

    }

    public string User
    {
      get
      {
        return user;
      }

      set
      {
        dirtyMask0 |= FLD_MASK0_USER;
        user = value;
      }

    }

    public void AddChild(ManagedObject mo)
    {
      // The argument must actually be a UcsBase; any other ManagedObject makes the cast throw
      // InvalidCastException.
      child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
    {
      WriteXml(w, "aaaModLR", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
    {
      // A clean object under Dirty writes nothing at all, not even an empty element.
      if (option == WriteXmlOption.Dirty && !this.IsDirty())
      {
        return;
      }

      w.WriteStartElement(localName);

      // Under any option other than Dirty the attribute is always written; under Dirty it is
      // written only if its bit is set. For example, after only Code was assigned, a Dirty write
      // emits just code, plus any child elements.
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x10) != 0)
      w.WriteAttributeString("affected", affected);
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x20) != 0)
      w.WriteAttributeString("cause", cause);
      // Fields without a setter are written only for All, never for Dirty.
      if (option == WriteXmlOption.All)
      w.WriteAttributeString("changeSet", changeSet);
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x40) != 0)
      w.WriteAttributeString("childAction", childAction);
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x80) != 0)
      w.WriteAttributeString("code", code);
      if (option == WriteXmlOption.All)
      w.WriteAttributeString("created", created);
      if (option == WriteXmlOption.All)
      w.WriteAttributeString("descr", descr);
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
      w.WriteAttributeString("dn", dn);
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x100) != 0)
      w.WriteAttributeString("id", XmlConvert.ToString(id));
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x200) != 0)
      w.WriteAttributeString("ind", ind);
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
      w.WriteAttributeString("rn", rn);
      if (option == WriteXmlOption.All)
      w.WriteAttributeString("sacl", sacl);
      if (option == WriteXmlOption.All)
      w.WriteAttributeString("sessionId", sessionId);
      if (option == WriteXmlOption.All)
      w.WriteAttributeString("severity", severity);
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
      w.WriteAttributeString("status", status);
      if (option == WriteXmlOption.All)
      w.WriteAttributeString("trig", trig);
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x400) != 0)
      w.WriteAttributeString("txId", XmlConvert.ToString(txId));
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x800) != 0)
      w.WriteAttributeString("user", user);
      // The condition guards the whole foreach, and the first letter of each key is lowered to
      // match the original attribute name.
      if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
      foreach (string key in xtraProperty.Keys)
      {
        w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
      }


      // Children are written inside this element, before it closes, with the same option.
      base.childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
      // This must be read before MoveToNextAttribute, because once the reader sits on an
      // attribute, IsEmptyElement reports false.
      bool mEmpty = r.IsEmptyElement;

      SetHandle(handle);
      while (r.MoveToNextAttribute())
      {
        // If converting id or txId fails, for example "-1" or "abc", the catch stores the raw text
        // as an extra property instead.
        try
        {
          switch (r.Name)
          {
          case "affected":
            this.affected = r.Value;
            break;
          case "cause":
            this.cause = r.Value;
            break;
          case "changeSet":
            this.changeSet = r.Value;
            break;
          case "childAction":
            this.childAction = r.Value;
            break;
          case "code":
            this.code = r.Value;
            break;
          case "created":
            this.created = r.Value;
            break;
          case "descr":
            this.descr = r.Value;
            break;
          case "dn":
            this.dn = r.Value;
            break;
          case "id":
            this.id = XmlConvert.ToUInt32(r.Value);
            break;
          case "ind":
            this.ind = r.Value;
            break;
          case "rn":
            this.rn = r.Value;
            break;
          case "sacl":
            this.sacl = r.Value;
            break;
          case "sessionId":
            this.sessionId = r.Value;
            break;
          case "severity":
            this.severity = r.Value;
            break;
          case "status":
            this.status = r.Value;
            break;
          case "trig":
            this.trig = r.Value;
            break;
          case "txId":
            this.txId = XmlConvert.ToUInt64(r.Value);
            break;
          case "user":
            this.user = r.Value;
            break;
          default:
            // Unknown attributes are kept with an upper-cased first letter and written back later
            // by WriteXml.
            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            break;
          }
        }
        catch (System.Exception)
        {
          xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
        }
      }
      // A self-closing element has no content or end tag, so reading further would consume the
      // nodes that follow it.
      if (mEmpty)
      {
        return;
      }

      // The loop stops at the first end tag it sees; each child element's LoadFromXml is handed
      // the reader positioned on that child.
      while (r.Read())
      {
        if (r.NodeType == XmlNodeType.EndElement)
        {
          return;
        }

        if (r.NodeType == XmlNodeType.Element)
        {
          // The element name chooses the type to create, and the child is added to the list before
          // its own attributes are loaded.
          UcsBase uBase = ClassFactory.CreateObject(r.Name);
          child.Add(uBase);
          uBase.LoadFromXml(r, handle);
        }
      }
    }

    public static string MakeRn(uint id)
    {
      // The relative name is just the decimal id; for example, id 42 gives "42".
      return string.Format("{0}", id.ToString());
    }

  }

}
