/*
 * Maps one endpoint object named by a numeric Id to and from XML attributes, using the same
 * dirty-bit scheme: the ChildAction and Id setters OR their bit into dirtyMask0, and a Dirty write
 * emits only marked attributes. LoadFromXml parses id as an unsigned 32-bit number, sends unknown
 * or unparsable attributes to xtraProperty and loads nested elements through ClassFactory. Sacl is
 * read-only and written only under All. MakeRn turns an Id into a relative name matching Meta's
 * "fcoevif-[Id]" pattern.
 */
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
public class DcxFcoeVifEp : FenvezoManagedObject
{

    /// <summary>
    /// Bits 4 and 5 belong to this class. The dn, rn, status and extra-property bits come from
    /// FenvezoManagedObject.
    /// </summary>
    private new const uint FLD_MASK0_CHILDACTION = (uint)0x1 << 4;
    private const uint FLD_MASK0_ID = (uint)0x1 << 5;
    /// <summary>
    /// MarkDirty copies this mask, so it covers both local bits and the inherited dn, rn, status
    /// and extra-property bits.
    /// </summary>
    private new const uint FLD_MASK0 = FLD_MASK0_CHILDACTION | FenvezoManagedObject.FLD_MASK0_DN | FLD_MASK0_ID | FenvezoManagedObject.FLD_MASK0_RN | FenvezoManagedObject.FLD_MASK0_STATUS | FenvezoManagedObject.FLD_MASK0_XTRAPROPS;

    public static readonly UcsPropertyMeta DnMeta;

    public static readonly UcsPropertyMeta IdMeta;

    public static readonly UcsPropertyMeta RnMeta;

    public static readonly UcsPropertyMeta SaclMeta;

    public static readonly UcsPropertyMeta StatusMeta;

    public static readonly UcsMoMeta Meta;

    /// <summary>
    /// Matches the single privilege passed to Meta in the static constructor.
    /// </summary>
    public new static string[] AccessPrivilege = new string[] {
        "read-only"};

    private string childAction;

    /// <summary>
    /// The naming value; XML carries it as decimal text through XmlConvert.
    /// </summary>
    private uint id;

    private string sacl;

    static DcxFcoeVifEp()
    {
        DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        // Id is the naming property and has no pattern; its value fills [Id] in Meta's rn pattern.
        IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "0-4294967295" });
        RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
        StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        Meta = new UcsMoMeta("DcxFcoeVifEp", "dcxFcoeVifEp", "fcoevif-[Id]", _VersionMeta.Version222c, UcsMoMeta.AccessType.InputOutput,
            new string[] { "SwVsan" },
            new string[] { "read-only" },
            new UcsPropertyMeta[] { DnMeta, IdMeta, RnMeta, SaclMeta, StatusMeta });
    }

    /// <summary>
    /// After this, a Dirty write emits childAction, dn, id, rn, status and extras, while sacl still
    /// needs All.
    /// </summary>
    public override void MarkDirty() 
    {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// DcxFcoeVifEp Constructor
    /// </summary>
    public DcxFcoeVifEp()
    {
    }

    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }

        set
        {
            this.dirtyMask0 |= DcxFcoeVifEp.FLD_MASK0_CHILDACTION;
            this.childAction = value;
        }
    }

    /// <summary>
    /// Setting Id marks bit 5 but does not itself update dn or rn; MakeRn gives the matching rn.
    /// </summary>
    public uint Id
    {
        get
        {
            return this.id;
        }

        set
        {
            this.dirtyMask0 |= DcxFcoeVifEp.FLD_MASK0_ID;
            this.id = value;
        }
    }

    public string Sacl
    {
        get
        {
            return this.sacl;
        }
    }

    /// <summary>
    /// A non-UcsBase argument throws InvalidCastException at the cast, and null is added as is.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option=0)
    {
        WriteXml(w, "dcxFcoeVifEp", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=0)
    {
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;

        w.WriteStartElement(localName);

        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION)))
        {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_DN)))
        {
            w.WriteAttributeString("dn", dn);
        }
        // Id is a uint, so it is written as decimal text; for example, 7 becomes "7".
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_ID)))
        {
            w.WriteAttributeString("id", XmlConvert.ToString(id));
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_RN)))
        {
            w.WriteAttributeString("rn", rn);
        }
        // sacl has no dirty bit and is written only under All.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("sacl", sacl);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_STATUS)))
        {
            w.WriteAttributeString("status", status);
        }
        if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_XTRAPROPS)))
        {
            foreach (string attr in xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(attr), xtraProperty[attr]);
            }
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Reads in two phases: attributes first, then child elements up to this element's end tag,
    /// passing the same handle down.
    /// </summary>
    public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
    {
        // Taken before moving to the attributes, where IsEmptyElement stops describing the
        // element.
        bool empty = r.IsEmptyElement;
        SetHandle(handle);

        while (r.MoveToNextAttribute())
        {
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

                    case "id":
                        // Text that is not a valid unsigned 32-bit number, such as "-1", throws
                        // here. The catch then stores it as extra property "Id", and id keeps its
                        // earlier value.
                        id = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "rn":
                        rn = r.Value;
                        break;

                    case "sacl":
                        sacl = r.Value;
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
        }

        // An empty element has no content to read, so returning here keeps the reader off the
        // nodes that follow it.
        if (empty)
            return;

        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
                break;

            if (r.NodeType == XmlNodeType.Element)
            {
                UcsBase o = ClassFactory.CreateObject(r.Name);
                child.Add(o);
                o.LoadFromXml(r, handle);
            }
        }
    }

    /// <summary>
    /// For example, 7 gives "fcoevif-7", the rn shape declared in Meta.
    /// </summary>
    public static string MakeRn(uint id)
    {
        return string.Format("fcoevif-{0}", id.ToString());
    }

}
}
