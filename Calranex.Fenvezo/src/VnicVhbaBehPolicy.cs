/*
 * Maps one policy object to and from XML elements named vnicVhbaBehPolicy. Static metadata
 * describes each attribute's XML name, type, access and allowed values, while instance fields hold
 * the values that LoadFromXml reads or that property setters assign. Every setter ORs a bit into
 * the inherited dirtyMask0, and WriteXml with DirtyOnly tests those bits to emit only the changed
 * attributes, followed by child objects. Values must therefore go through setters to appear in a
 * partial write. LoadFromXml assigns fields directly and sets no dirty bits itself.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using Calranex.Ucs.Core;

/// <summary>
/// VnicVhbaBehPolicy ManagedObject
/// </summary>
public class VnicVhbaBehPolicy : FenvezoManagedObject
{
    /// <summary>
    /// Allowed values for Action, PolicyOwner and Type, matching the value lists in their metadata
    /// below; the setters store whatever string they get without checking it against these.
    /// </summary>
    public const string ACTION_HW_INHERIT = "hw-inherit";
    public const string ACTION_NONE = "none";
    public const string INT_ID_NONE = "none";
    public const string POLICY_OWNER_LOCAL = "local";
    public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
    public const string POLICY_OWNER_POLICY = "policy";
    public const string TYPE_VHBA = "vhba";
    public const string TYPE_VNIC = "vnic";

    /// <summary>
    /// Action accepts only hw-inherit and none and is READ_WRITE, which lines up with the public
    /// setter on Action; INTERNAL properties below get only getters.
    /// </summary>
    public static readonly UcsPropertyMeta ActionMeta = new UcsPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_WRITE, null, null, null, new string[] {"hw-inherit", @"none"}, new string[] {"0-4294967295"});
    /// <summary>
    /// The Descr pattern allows 0 to 256 characters from letters, digits, space and the listed
    /// punctuation; for example "test policy" matches, while a tab, an apostrophe or a double quote
    /// does not.
    /// </summary>
    public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_WRITE, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.INTERNAL, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The Name pattern is the literal vhba-default, and the property is INTERNAL, so Name has only
    /// a getter and its value comes only from XML.
    /// </summary>
    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.INTERNAL, null, null, @"vhba-default", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// NwTemplName allows up to 16 characters drawn from letters, digits, hyphen, period, colon and
    /// underscore.
    /// </summary>
    public static readonly UcsPropertyMeta NwTemplNameMeta = new UcsPropertyMeta("NwTemplName", "nwTemplName", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_WRITE, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.INTERNAL, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_WRITE, null, null, null, new string[] {"local", "pending-policy", @"policy"}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.INTERNAL, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Sacl carries a later version constant than the other properties; its pattern allows a comma
    /// list of up to five of none, del, mod, addchild and cascade, such as "del,mod".
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.INTERNAL, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.READ_WRITE, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.INTERNAL, null, null, null, new string[] {"vhba", @"vnic"}, new string[] {"0-4294967295"});

    /// <summary>
    /// The third argument is the same string that MakeRn returns, and the privilege list matches
    /// AccessPrivilege; the array holds the eleven property metas above.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("VnicVhbaBehPolicy", "vnicVhbaBehPolicy", "beh-vhba", _VersionMeta.Version211a, UcsMoMeta.AccessType.READ_WRITE, new string[] {}, new string[] {"admin", "ls-config", "ls-server", "ls-storage"}, new UcsPropertyMeta[] {
ActionMeta,
DescrMeta,
DnMeta,
NameMeta,
NwTemplNameMeta,
PolicyLevelMeta,
PolicyOwnerMeta,
RnMeta,
SaclMeta,
StatusMeta,
TypeMeta,
});

    public static string[] AccessPrivilege = new string[] {"admin", "ls-config", "ls-server", "ls-storage"};


    #region Fields

    /// <summary>
    /// Backing fields for the properties declared here; dn, rn and status are inherited and are
    /// read and written directly by the XML methods.
    /// </summary>
    private string action; 
    private string childAction; 
    private string descr; 
    private string intId; 
    private string name; 
    private string nwTemplName; 
    private uint policyLevel; 
    private string policyOwner; 
    private string sacl; 
    private string type; 
    /// <summary>
    /// Bits 0x1 to 0x8 are used by WriteXml for the inherited dn, rn, status and extra properties,
    /// so this class's own bits start at 0x10.
    /// </summary>
    private const uint FLD_MASK0_ACTION = 0x10u;
    private const uint FLD_MASK0_CHILDACTION = 0x20u;
    private const uint FLD_MASK0_DESCR = 0x40u;
    private const uint FLD_MASK0_NWTEMPLNAME = 0x80u;
    private const uint FLD_MASK0_POLICYOWNER = 0x100u;
    /// <summary>
    /// The union of all bits: 0xF | 0x10 | 0x20 | 0x40 | 0x80 | 0x100 = 0x1FF.
    /// </summary>
    private const uint FLD_MASK0 = 0xFu | FLD_MASK0_ACTION | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_POLICYOWNER | FLD_MASK0_NWTEMPLNAME;
    #endregion


    #region Inherited functions

    /// <summary>
    /// MarkDirty function.
    /// </summary>
    public override void MarkDirty()
    {
        // Setting the full mask makes a later DirtyOnly write cover every attribute that has a
        // bit, which is all of them except intId, name, policyLevel, sacl and type.
        dirtyMask0 = FLD_MASK0;
    }

    #endregion


    #region Constructors

    /// <summary>
    /// Constructor for VnicVhbaBehPolicy class.
    /// </summary>
    public VnicVhbaBehPolicy()
    {

    }
    #endregion


    #region Properties

    /// <summary>
    /// Action property.
    /// </summary>
    public string Action
    {
      get
      {
          return this.action;
      }
      set
      {
          this.action = value;
          // ORing keeps earlier bits; for example, setting Descr and then Action leaves 0x40 |
          // 0x10 = 0x50 set, so a DirtyOnly write emits descr and action along with any bits
          // already set.
          this.dirtyMask0 |= FLD_MASK0_ACTION;
      }
    }


    /// <summary>
    /// ChildAction property.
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
          // Although ChildAction is protected internal, it has its own bit, so a DirtyOnly write
          // includes childAction once it is set.
          this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
      }
    }


    /// <summary>
    /// Descr property.
    /// </summary>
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
    /// IntId property.
    /// </summary>
    protected internal string IntId
    {
      // IntId, Name, PolicyLevel, Sacl and Type have no setter and no dirty bit; they get values
      // only from LoadFromXml and are written only under WriteXmlOption.All.
      get
      {
          return this.intId;
      }
    }


    /// <summary>
    /// Name property.
    /// </summary>
    public string Name
    {
      get
      {
          return this.name;
      }
    }


    /// <summary>
    /// NwTemplName property.
    /// </summary>
    public string NwTemplName
    {
      get
      {
          return this.nwTemplName;
      }
      set
      {
          this.nwTemplName = value;
          this.dirtyMask0 |= FLD_MASK0_NWTEMPLNAME;
      }
    }


    /// <summary>
    /// PolicyLevel property.
    /// </summary>
    public uint PolicyLevel
    {
      // The value is parsed with XmlConvert.ToUInt32 when loading, so it stays within 0 to
      // 4294967295; text that fails to parse leaves it at its prior value.
      get
      {
          return this.policyLevel;
      }
    }


    /// <summary>
    /// PolicyOwner property.
    /// </summary>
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


    /// <summary>
    /// Sacl property.
    /// </summary>
    public string Sacl
    {
      get
      {
          return this.sacl;
      }
    }


    /// <summary>
    /// Type property.
    /// </summary>
    public string Type
    {
      get
      {
          return this.type;
      }
    }


    #endregion


    #region Methods

    /// <summary>
    /// Adds the child.
    /// </summary>
    /// <param name="mo">The mo.</param>
    public void AddChild(ManagedObject mo)
    {
        // The cast throws InvalidCastException when mo is not a UcsBase.
        this.child.Add((UcsBase)mo);
    }

    /// <summary>
    ///
    /// Writes the properties and child objects of this managed object to the specified xml writer
    /// in the format:
    /// <vnicVhbaBehPolicy . . />
    /// </summary>
    /// <param name="w">An XmlWriter object to use for serialization</param>.
    /// <param name="option">An WriteXmlOption to request which fields to serialize</param>.
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Uses the default element name; the overload below takes localName so the same fields can
        // be written under another element name.
        WriteXml(w, "vnicVhbaBehPolicy", option);
    }

    /// <summary>
    ///
    /// Writes the properties and child objects of this managed object to the specified xml writer
    /// in the format:
    /// <localName . . />
    /// </summary>
    /// <param name="w">An XmlWriter object to use for serialization</param>.
    /// <param name="option">An WriteXmlOption to request which fields to serialize</param>.
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Under DirtyOnly, an object that IsDirty reports as clean writes nothing at all, not even
        // an empty element.
        if (option == WriteXmlOption.DirtyOnly)
        {
            if (!IsDirty())
            {
                return;
            }
        }
        w.WriteStartElement(localName);

        /* write the properties */
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_ACTION) > 0))
        {
            w.WriteAttributeString("action", this.action);
        }
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) > 0))
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_DESCR) > 0))
        {
            w.WriteAttributeString("descr", this.descr);
        }
        // Bits 0x1, 0x2, 0x4 and 0x8 belong to the inherited dn, rn, status and extra properties
        // and are part of FLD_MASK0's 0xF.
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x1u) > 0))
        {
            w.WriteAttributeString("dn", this.dn);
        }
        // Attributes guarded by option == All are skipped under every other option, including
        // DirtyOnly, even after MarkDirty.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("intId", this.intId);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("name", this.name);
        }
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_NWTEMPLNAME) > 0))
        {
            w.WriteAttributeString("nwTemplName", this.nwTemplName);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
        }
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) > 0))
        {
            w.WriteAttributeString("policyOwner", this.policyOwner);
        }
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x2u) > 0))
        {
            w.WriteAttributeString("rn", this.rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("sacl", this.sacl);
        }
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x4u) > 0))
        {
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("type", this.type);
        }
        // All extra properties share the single 0x8 bit, so they are written all together or not
        // at all.
        if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x8u) > 0))
        {
            foreach (string key in this.xtraProperty.Keys)
            {
                // LoadFromXml stored keys with a raised first letter, so lowering it restores the
                // XML name; for example, key "FooBar" writes attribute "fooBar".
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }

        /* Write Child Mos */
        childWriteXml(w, option);

        // Closing only after childWriteXml makes child elements nest inside this element.
        w.WriteEndElement();
    }

    /// <summary>
    ///
    /// This method is used to load this managed object and its contents from the xml reader.
    /// The reader is expected to be pointing to the element corresponding to this managed object
    /// in the format:
    ///   <vnicVhbaBehPolicy . . />
    /// with the reader pointing at the start element.
    /// The method will process the attribute of this element and any child elements that are recognized
    /// This method will process the attributes of the start element and any child elements 
    /// returns after the matching end element.
    /// </summary>
    /// <param name="r">An XmlReader object to use for de-serialization</param>.
    /// <param name="handle">The handle.</param>
    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // IsEmptyElement must be read while the reader is on the element; once MoveToNextAttribute
        // moves onto an attribute it reports false, and a self-closing element would then fall
        // into the child loop.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(handle);

        // Fields are assigned directly rather than through setters, so a load sets no dirty bits
        // here and a DirtyOnly write right after loading carries none of these values unless
        // something else marks them.
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    case "action":
                        this.action = r.Value;
                        break;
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
                    case "nwTemplName":
                        this.nwTemplName = r.Value;
                        break;
                    case "policyLevel":
                        // XmlConvert.ToUInt32 throws on text such as "-1" or "abc"; the catch
                        // below then keeps the raw text as extra property "PolicyLevel" while the
                        // field keeps its prior value.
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
                    case "type":
                        this.type = r.Value;
                        break;
                    default:
                        // Unrecognised attribute names go to xtraProperty with the first letter
                        // raised, so "someFlag" is stored as "SomeFlag".
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (Exception)
            {
                // A value that cannot be converted is kept as an extra property instead of
                // aborting the whole load.
                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }

        // A self-closing element has no children and no end element left to consume.
        if (isEmptyElement) return;
        // The first Read moves from the last attribute to the element's first content node.
        while (r.Read())
        {
            // The first EndElement seen here ends the loop; this works because each child's
            // LoadFromXml, as in this class, reads through its own end element before returning.
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType == XmlNodeType.Element)
            {
                // Each child element becomes whatever ClassFactory creates for its name, is added
                // to child, and then loads itself with the same handle; text and other node types
                // are passed over.
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
    }

    /// <summary>
    /// Returns the fixed rn string, the same one given to Meta.
    /// </summary>
    public static string MakeRn()
    {
        return "beh-vhba";
    }



    #endregion
}
}
