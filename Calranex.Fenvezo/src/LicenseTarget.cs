/*
 * Models a license target addressed by slot, aggregated port and port as a managed object, using
 * the same load and write cycle. LoadFromXml fills fields from attributes and nested elements, and
 * WriteXml emits them, filtered by dirtyMask0 in Dirty mode. The three identifying numbers and
 * ChildAction have setters that flag their bit, while IsRackPresent and Sacl are only filled from
 * XML. MakeRn and the Meta naming pattern slot-[SlotId]-aggr-port-[AggrPortId]-port-[PortId] build
 * the same relative name from those three numbers.
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
  public class LicenseTarget : FenvezoManagedObject
  {
/// <summary>
/// These match the four values allowed by IsRackPresentMeta, which accepts both the true/yes and
/// the false/no spellings.
/// </summary>
public const string IS_RACK_PRESENT_FALSE = "false";
public const string IS_RACK_PRESENT_NO = "no";
public const string IS_RACK_PRESENT_TRUE = "true";
public const string IS_RACK_PRESENT_YES = "yes";

    /// <summary>
    /// 0xff covers the four shared bits 0x1 to 0x8 (dn, rn, status, extra properties) and the four
    /// field bits 0x10 to 0x80, so the next Dirty write emits every maskable attribute.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = (uint)0xff;
    }

    #region Property
    /// <summary>
    /// Field bits begin at 0x10 because WriteXml uses 0x1 to 0x8 for shared attributes; FLD_MASK0
    /// is all eight bits.
    /// </summary>
    private const uint FLD_MASK0_AGGRPORTID = (uint)0x10;
    private const uint FLD_MASK0_CHILDACTION = (uint)0x20;
    private const uint FLD_MASK0_PORTID = (uint)0x40;
    private const uint FLD_MASK0_SLOTID = (uint)0x80;
    private const uint FLD_MASK0 = (uint)0xff;



    /// <summary>
    /// Stored as a uint, so it is written with XmlConvert.ToString and read with
    /// XmlConvert.ToUInt32; it stays 0 until loaded or set.
    /// </summary>
    public uint AggrPortId
    {
      get
      {
        return aggrPortId;
      }

      set 
      {
        dirtyMask0 |= FLD_MASK0_AGGRPORTID;
        aggrPortId = value;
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
        dirtyMask0 |= FLD_MASK0_CHILDACTION;
        childAction = value;
      }
    }


    /// <summary>
    /// Has no setter and no mask bit, so it reaches XML output only under WriteXmlOption.All.
    /// </summary>
    public string IsRackPresent
    {
      get
      {
        return isRackPresent;
      }
    }


    public uint PortId
    {
      get
      {
        return portId;
      }

      set 
      {
        dirtyMask0 |= FLD_MASK0_PORTID;
        portId = value;
      }
    }


    public string Sacl
    {
      get
      {
        return sacl;
      }
    }


    public uint SlotId
    {
      get
      {
        return slotId;
      }

      set 
      {
        dirtyMask0 |= FLD_MASK0_SLOTID;
        slotId = value;
      }
    }

    #endregion

    /// <summary>
    /// The cast throws InvalidCastException when mo is not a UcsBase, leaving child unchanged.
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
      WriteXml(w, "licenseTarget", option);
    }

    /// <summary>
    /// Under Dirty the whole element is skipped when IsDirty is false. Otherwise aggrPortId,
    /// childAction, dn, portId, rn, slotId, status and the extra properties are each written only
    /// when their bit is set. isRackPresent and sacl need WriteXmlOption.All.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      if (option == WriteXmlOption.Dirty && !this.IsDirty())
          return;
      w.WriteStartElement(localName);
      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_AGGRPORTID) > 0))
        w.WriteAttributeString("aggrPortId", XmlConvert.ToString((uint)aggrPortId));
      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) > 0))
        w.WriteAttributeString("childAction", childAction);
      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1u) > 0))
        w.WriteAttributeString("dn", dn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("isRackPresent", isRackPresent);
      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PORTID) > 0))
        w.WriteAttributeString("portId", XmlConvert.ToString((uint)portId));
      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2u) > 0))
        w.WriteAttributeString("rn", rn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("sacl", sacl);
      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_SLOTID) > 0))
        w.WriteAttributeString("slotId", XmlConvert.ToString((uint)slotId));
      if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4u) > 0))
        w.WriteAttributeString("status", status);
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
    /// If XmlConvert.ToUInt32 rejects a value for aggrPortId, portId or slotId, such as a negative
    /// number or text, the exception is caught and the value is stored in xtraProperty instead,
    /// leaving the field unchanged.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
    {
        // Read before MoveToNextAttribute moves the reader off the element node, since the flag
        // only describes the element there.
        bool empty = r.IsEmptyElement;
        SetHandle(handle);
        while (r.MoveToNextAttribute())
            try
            {
                switch (r.Name)
                {
                    case "aggrPortId":
                        aggrPortId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "isRackPresent":
                        isRackPresent = r.Value;
                        break;
                    case "portId":
                        portId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "rn":
                        rn = r.Value;
                        break;
                    case "sacl":
                        sacl = r.Value;
                        break;
                    case "slotId":
                        slotId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "status":
                        status = r.Value;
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

        // Children are built from their element name and loaded with the same handle; the first
        // EndElement reached is this element's own closing tag, which ends the load.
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

    /// <summary>
    /// For example, slotId 1, aggrPortId 2 and portId 3 give slot-1-aggr-port-2-port-3, the same
    /// text the Meta naming pattern describes.
    /// </summary>
    public static string MakeRn(uint slotId, uint aggrPortId, uint portId)
    {
        return string.Format("slot-{0}-aggr-port-{1}-port-{2}", slotId.ToString(), aggrPortId.ToString(), portId.ToString());
    }

    /// <summary>
    /// Mirrors the admin privilege list given to Meta in the static constructor.
    /// </summary>
    public static string[] AccessPrivilege = { "admin" };

        #region Meta
    public static readonly UcsPropertyMeta AggrPortIdMeta;
    public static readonly UcsPropertyMeta DnMeta;
    public static readonly UcsPropertyMeta IsRackPresentMeta;
    public static readonly UcsPropertyMeta PortIdMeta;
    public static readonly UcsPropertyMeta RnMeta;
    public static readonly UcsPropertyMeta SaclMeta;
    public static readonly UcsPropertyMeta SlotIdMeta;
    public static readonly UcsPropertyMeta StatusMeta;

    public static readonly UcsMoMeta Meta;
        #endregion

    #region Fields

  private uint aggrPortId;
  private string childAction;
  private string isRackPresent;
  private uint portId;
  private string sacl;
  private uint slotId;


    #endregion

    /// <summary>
    /// AggrPortId, PortId and SlotId are the Naming properties that fill the rn pattern.
    /// AggrPortIdMeta carries a different version constant from the other two, and Sacl and Status
    /// take comma-separated word lists of at most five and four entries.
    /// </summary>
    static LicenseTarget()
    {
        #region Property

        AggrPortIdMeta = new UcsPropertyMeta("AggrPortId", "aggrPortId", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string [] { "0-4294967295" });
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string [] { "0-4294967295" });
        IsRackPresentMeta = new UcsPropertyMeta("IsRackPresent", "isRackPresent", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes", }, new string [] { "0-4294967295" });
        PortIdMeta = new UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string [] { "0-4294967295" });
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string [] { "0-4294967295" });
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string [] { "0-4294967295" });
        SlotIdMeta = new UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string [] { "0-4294967295" });
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string [] { "0-4294967295" });

        #endregion

        Meta = new UcsMoMeta("LicenseTarget", "licenseTarget", "slot-[SlotId]-aggr-port-[AggrPortId]-port-[PortId]", _VersionMeta.Version223a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] { "admin", }, new UcsPropertyMeta[] { AggrPortIdMeta, DnMeta, IsRackPresentMeta, PortIdMeta, RnMeta, SaclMeta, SlotIdMeta, StatusMeta });
    }
  }
}
