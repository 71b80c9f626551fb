/*
 * Holds a read-only reference record keyed by a numeric id, and moves it between XML attributes
 * and private fields. LoadFromXml copies known attributes straight into fields. It keeps unknown
 * or unparsable ones in xtraProperty and builds nested objects through ClassFactory. WriteXml
 * emits the same attributes back: all of them, the writable ones, or only those whose bit is set
 * in dirtyMask0. Setters and MarkDirty set those bits, while loading leaves the mask untouched.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using System.Xml.XPath;
using Calranex.Ucs.Core;

    ///<summary>
    ///SwVIFRef is a Point In Time reference object which refers to the Virtual Interface instance (vif) being hosted at the adaptor level.
    ///</summary>
public class SwVIFRef : FenvezoManagedObject
{
    /// <summary>
    /// Sets every bit covered by FLD_MASK0 (0x3F, bits 0x1 through 0x20), so a later Dirty write
    /// emits each writable attribute as though each had been changed.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// WriteXml tests bits 0x1, 0x2, 0x4 and 0x8 directly for dn, rn, status and the extra
    /// attributes; this class adds 0x10 for childAction and 0x20 for id.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 0x10u;
    private const uint FLD_MASK0_ID = 0x20u;
    private const uint FLD_MASK0 = 0x3Fu;

    /// <summary>
    /// Each entry records the wire name, CLR type, access kind and allowed values of one attribute;
    /// ReadOnly ones reach the output only under WriteXmlOption.All.
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Accepts a comma-separated list of at most five of none, del, mod, addchild and cascade, for
    /// example "del,mod".
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// The naming pattern vifref-[Id] matches the string MakeRn builds from an id.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("SwVIFRef", "swVIFRef", @"vifref-[Id]", _VersionMeta.Version311e, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] {
          DnMeta,
          IdMeta,
          PeerDnMeta,
          RnMeta,
          SaclMeta,
          StatusMeta,
    }
        );

    public static string[] AccessPrivilege = new string[] { "read-only" };

    private string childAction;
    private uint id;
    /// <summary>
    /// peerDn and sacl have no setter and are filled only by LoadFromXml.
    /// </summary>
    private string peerDn;
    private string sacl;

    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }

        set
        {
            // Setting the bit records the change, so a Dirty write includes childAction.
            this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            this.childAction = value;
        }
    }

    ///<summary>
    ///Id.
    ///</summary>
    public uint Id
    {
        get
        {
            return this.id;
        }

        set
        {
            // For example, setting Id = 7 adds 0x20 to the mask, so a Dirty write emits id="7"
            // even if nothing else changed.
            this.dirtyMask0 |= FLD_MASK0_ID;
            this.id = value;
        }
    }

    /// <summary>
    /// Read Only.
    /// </summary>
    public string PeerDn
    {
        get
        {
            return this.peerDn;
        }
    }

    /// <summary>
    /// Read Only.
    /// </summary>
    public string Sacl
    {
        get
        {
            return this.sacl;
        }
    }

    ///<summary>
    ///Method to add child objects.
    ///</summary>
    public void AddChild(ManagedObject mo)
    {
        // The explicit cast throws InvalidCastException when mo is not a UcsBase.
        this.child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        this.WriteXml(w, "swVIFRef", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // An unchanged object in Dirty mode writes no element at all, and its children are skipped
        // with it.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // In any mode other than Dirty, this attribute is written unconditionally; in Dirty mode
        // it depends on its bit.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1u) != 0)
        {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ID) != 0)
        {
            w.WriteAttributeString("id", XmlConvert.ToString((uint)(this.id)));
        }
        // peerDn and sacl have no dirty bit and appear only with All.
        if (option == WriteXmlOption.All  /*in write all we write 'readOnly' properties*/)
        {
            w.WriteAttributeString("peerDn", this.peerDn);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2u) != 0)
        {
            w.WriteAttributeString("rn", this.rn);
        }
        if (option == WriteXmlOption.All  /*in write all we write 'readOnly' properties*/)
        {
            w.WriteAttributeString("sacl", this.sacl);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4u) != 0)
        {
            w.WriteAttributeString("status", this.status);
        }
        // One bit, 0x8, governs all extra attributes together; keys stored with an uppercased
        // first letter are lowered back, so "Foo" is written as "foo".
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8u) != 0)

        {
            foreach ( string key in this.xtraProperty.Keys )
            {
                w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }

        // Children are written inside this element, before it closes, with the same option.
        this.childWriteXml(w, option);

        w.WriteEndElement();
    }


    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // Must be read now, while the reader is still on the element; once it moves onto an
        // attribute it no longer reports on the element.
        bool empty = r.IsEmptyElement;
        SetHandle(handle);
        // Fields are assigned directly, bypassing the setters, so loading does not change
        // dirtyMask0.
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;

                        break;

                    case "dn":
                        this.dn = r.Value;

                        break;

                    case "id":
                        // XmlConvert.ToUInt32 throws on text such as "abc" or "-1"; the catch then
                        // keeps the raw text in xtraProperty under "Id".
                        this.id = XmlConvert.ToUInt32(r.Value);

                        break;

                    case "peerDn":
                        this.peerDn = r.Value;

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
                        // Unrecognised attributes are kept so WriteXml can echo them back.
                        this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;

                }

            }
            catch (Exception)
            {
                this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element has no children and no end tag to consume.
        if (empty) return;
        // Reads up to this element's end tag; when each child's loader stops at its own end tag,
        // the next EndElement seen here is this element's.
        while (r.Read())
        {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                break;
            if (r.NodeType == System.Xml.XmlNodeType.Element)
            {
                UcsBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, handle);
            }
        }
    }

    ///<summary>
    /// Make a Relative Name relative to a parent DN.
    ///</summary>
    public static string MakeRn(uint id
        )
    {
        // For example, id 12 gives "vifref-12".
        return string.Format("vifref-{0}", id.ToString());
    }
}
}
