/*
 * Models a read-only managed object that is read from and written to XML as an "etherNicIfConfig"
 * element. LoadFromXml fills the attribute fields from the reader and keeps unrecognised
 * attributes in xtraProperty under a name with a capitalised first letter. It then creates each
 * child element through ClassFactory and loads it recursively. WriteXml writes the attributes and
 * then the children; in Dirty mode, bits in dirtyMask0 decide which attributes appear. Static
 * metadata describes the four named properties, the fixed "if-config" relative name and the access
 * privilege.
 */
namespace Calranex.Fenvezo
{
using System;

using System.Xml;
using System.Xml.Serialization;

using Calranex.Ucs.Core;



public class EtherNicIfConfig : FenvezoManagedObject
{
    private const uint FLD_MASK0_CHILDACTION = (uint)0x10;
    /// <summary>
    /// Sets bits 0 to 4, which WriteXml maps to dn (0), rn (1), status (2), the extra properties
    /// (3) and childAction (4), so MarkDirty makes a Dirty write emit all of them.
    /// </summary>
    new private const uint FLD_MASK0 = (uint)0x1F;

    private string childAction;
    private string sacl;

    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction
    {
        get { return childAction; }
        set
        {
            // Sets bit 4, so a later Dirty write includes childAction.
            dirtyMask0 |= FLD_MASK0_CHILDACTION;
            childAction = value;
        }
    }

    public string Sacl
    {
        get { return sacl; }
    }

    public void AddChild(ManagedObject mo)
    {
        child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "etherNicIfConfig", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // An object with no dirty bits writes nothing in Dirty mode, not even its children.
        if ((option == WriteXmlOption.Dirty) && !IsDirty())
            return;

        w.WriteStartElement(localName);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint)0x1 << 4)) != 0)
            w.WriteAttributeString("childAction", childAction);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint)0x1 << 0)) != 0)
            w.WriteAttributeString("dn", dn);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint)0x1 << 1)) != 0)
            w.WriteAttributeString("rn", rn);
        // Sacl has no dirty bit and is written only when option is All.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("sacl", sacl);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint)0x1 << 2)) != 0)
            w.WriteAttributeString("status", status);

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & ((uint)0x1 << 3)) != 0)
        {
            foreach (string key in xtraProperty.Keys)
            {
                // Keys were stored with a capitalised first letter by LoadFromXml; lowering it
                // restores the attribute name, so "Foo" is written as "foo".
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
        }

        childWriteXml(w, option);

        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // Captured before moving to the attributes, because XmlReader reports IsEmptyElement as
        // false once it is positioned on an attribute node.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(handle);

        while (r.MoveToNextAttribute())
        {
            try
            {
                // Attributes with no matching field fall to the default case and go into
                // xtraProperty.
                switch (r.Name)
                {
                    case "childAction":
                        childAction = r.Value; break;
                    case "dn":
                        dn = r.Value; break;
                    case "rn":
                        rn = r.Value; break;
                    case "sacl":
                        sacl = r.Value; break;
                    case "status":
                        status = r.Value; break;
                    default:
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                }
            }
            catch (Exception)
            {
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // An empty element has no children and no end tag, so reading further would consume the
        // following sibling's content.
        if (isEmpty) return;
        while (r.Read())
        {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                return;
            if (r.NodeType == System.Xml.XmlNodeType.Element)
            {
                // The element name selects the class to create. Each child shares this object's
                // handle.
                UcsBase tChild = ClassFactory.CreateObject(r.Name);
                child.Add(tChild);
                tChild.LoadFromXml(r, handle);
            }
        }
    }
    /// <summary>
    /// Returns the same relative name that Meta declares.
    /// </summary>
    public static string MakeRn() {
        return "if-config";
    }
        
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
    /// <summary>
    /// Accepts up to five comma-separated values from the list, for example "del,mod".
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
    /// <summary>
    /// Accepts up to four comma-separated values, for example "created,modified".
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

    public new static readonly UcsMoMeta Meta = new UcsMoMeta("EtherNicIfConfig", "etherNicIfConfig", "if-config", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] {  "read-only" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta });

    public new static string[] AccessPrivilege = { "read-only" };

} // End of NIC IF Config class

} // Namespace end
