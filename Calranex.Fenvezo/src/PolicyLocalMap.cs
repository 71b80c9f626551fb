/*
 * Represents a node with dn, rn, sacl and status attributes, writes itself as a policyLocalMap XML
 * element and rebuilds itself from one. Attributes it does not recognise are kept in xtraProperty,
 * and nested elements become children created by ClassFactory. Changes are tracked in dirtyMask0:
 * the ChildAction setter sets one bit, MarkDirty sets all of them, and WriteXml in DIRTY_ONLY mode
 * writes only the attributes whose bit is set. Loading assigns fields directly, so it never
 * changes the mask. The relative name is always localmap.
 */
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
public class PolicyLocalMap : FenvezoManagedObject
{
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] { "0-4294967295"  });

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {  }, new string [] { "0-4294967295"  });

    /// <summary>
    /// The pattern permits up to five comma-separated tokens from none, del, mod, addchild and
    /// cascade. There is no setter, so sacl only changes by loading.
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string [] {  }, new string [] { "0-4294967295"  });

    /// <summary>
    /// The pattern permits up to four comma-separated words from removed, created, modified and
    /// deleted, such as "removed,deleted".
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string [] {  }, new string [] { "0-4294967295"  });

    /// <summary>
    /// Bit 4 tracks childAction, while bits 0 to 3 cover dn, rn, status and the extra attributes in
    /// WriteXml.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 1 << 4;

    /// <summary>
    /// The combined value is 16|1|2|4|8 = 31 (0x1F). There is no source bit in this class.
    /// </summary>
    private const uint FLD_MASK0 = FLD_MASK0_CHILDACTION | (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3);

    /// <summary>
    /// The metadata's rn "localmap" is the value MakeRn returns, and its single privilege matches
    /// AccessPrivilege.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("PolicyLocalMap", "policyLocalMap", "localmap", _VersionMeta.Version212a, UcsMoMeta.AccessType.NameBound, new string [] { "PolicyElement" }, new string [] { "admin" }, new UcsPropertyMeta [] { DnMeta, RnMeta, SaclMeta, StatusMeta });

    private string childAction;
    private string sacl;

    public override void MarkDirty()
    {
        // This overwrites the mask so that every tracked attribute counts as changed for the next
        // DIRTY_ONLY write.
        dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }
        set
        {
            // Setting the property marks bit 4 even if the value is unchanged.
            dirtyMask0 |= FLD_MASK0_CHILDACTION;
            childAction = value;
        }
    }
    public string Sacl
    {
        get
        {
            return sacl;
        }
    }
    public static string[] AccessPrivilege = { "admin" } ;
    public void AddChild(ManagedObject mo)
    {
        // The object is appended without validation. A non-UcsBase argument makes the cast throw.
        this.child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.ALL)
    {
        WriteXml(w, "policyLocalMap", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.ALL)
    {
        // A node that IsDirty reports as clean produces no output at all in DIRTY_ONLY mode.
        if (option == WriteXmlOption.DIRTY_ONLY && !this.IsDirty())
            return;
        w.WriteStartElement(localName);

        // In modes other than DIRTY_ONLY, the condition is always true. In DIRTY_ONLY mode only a
        // set bit lets the attribute through; for example, a mask of 16 writes childAction alone.
        if (option != WriteXmlOption.DIRTY_ONLY || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            w.WriteAttributeString("childAction", childAction);

        if (option != WriteXmlOption.DIRTY_ONLY || ((dirtyMask0 & (1 << 0)) != 0))
            w.WriteAttributeString("dn", dn);

        if (option != WriteXmlOption.DIRTY_ONLY || ((dirtyMask0 & (1 << 1)) != 0))
            w.WriteAttributeString("rn", rn);

        // Sacl appears only in ALL mode and never in a dirty-only write.
        if (option == WriteXmlOption.ALL)
            w.WriteAttributeString("sacl", sacl);

        if (option != WriteXmlOption.DIRTY_ONLY || ((dirtyMask0 & (1 << 2)) != 0))
            w.WriteAttributeString("status", status);

        // All extra attributes are emitted together under bit 3, with their first letter lowered
        // to reverse the uppercasing done while loading.
        if (option != WriteXmlOption.DIRTY_ONLY || ((dirtyMask0 & (1 << 3)) != 0))
        {foreach (string key in xtraProperty.Keys)
        {
            w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
        }}
        base.childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // IsEmptyElement is read before moving to the attributes, because it only describes the
        // element while the reader is on the element node.
        bool notEmpty = !r.IsEmptyElement;
        SetHandle(handle);
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    case "childAction": childAction = r.Value; break;
                    case "dn": dn = r.Value; break;
                    case "rn": rn = r.Value; break;
                    case "sacl": sacl = r.Value; break;
                    case "status": status = r.Value; break;
                    // Unknown names go into xtraProperty with their first letter uppercased.
                    default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                }
            }
            catch (System.Exception)
            {
                // An exception while handling an attribute falls back to storing it as an extra
                // property, and the load continues.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // A self-closing element ends here, since it has neither children nor a closing tag to
        // consume.
        if (!notEmpty)
            return;
        while (r.Read())
        {
            // Reading ends at the first EndElement the loop sees, and text or other node kinds are
            // ignored.
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                break;
            if (r.NodeType == System.Xml.XmlNodeType.Element)
            {
                // Each nested element becomes a child through ClassFactory. The child is listed
                // first and then loaded with the same handle.
                UcsBase t = ClassFactory.CreateObject(r.Name);               
                this.child.Add(t);
                t.LoadFromXml(r, handle);
            }
        }
    }

    public static string MakeRn()
    {
        // The rn is constant, so every instance has the same relative name.
        return "localmap";
    }
}}
