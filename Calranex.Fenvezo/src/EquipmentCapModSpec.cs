/*
 * Holds one module-spec capability managed object and moves it between its fields and an XML
 * element named equipmentCapModSpec. LoadFromXml copies the attributes into the fields and loads
 * nested elements as children through ClassFactory. WriteXml writes the fields back as attributes,
 * followed by the children. The setters for childAction and path record changes in dirtyMask0,
 * which a Dirty write uses to pick attributes, and MakeRn builds the relative name from a path.
 */
namespace Calranex.Fenvezo;

using System.Xml;
using Calranex.Ucs.Core;

public class EquipmentCapModSpec : FenvezoManagedObject
{
    /// <summary>
    /// Bits 4 and 5 of dirtyMask0. WriteXml tests bits 0 to 3 for dn, rn, status and the extra
    /// attributes.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = (uint)(1u << 4);

    private const uint FLD_MASK0_PATH = (uint)(1u << 5);

    /// <summary>
    /// Together 0xF | 0x10 | 0x20 = 0x3F.
    /// </summary>
    private const uint FLD_MASK0 = 0xFu | FLD_MASK0_CHILDACTION | FLD_MASK0_PATH;

    public override void MarkDirty()
    {
        // Assigns the whole mask, so the next Dirty write includes every tracked attribute.
        dirtyMask0 = FLD_MASK0;
    }

    private string childAction;
    private string path;
    private string sacl;

    protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
    /// <summary>
    /// Setting Path flags bit 5 but does not change rn; MakeRn builds that separately.
    /// </summary>
    public string Path { get { return path; } set { dirtyMask0 |= FLD_MASK0_PATH; path = value; } }
    public string Sacl { get { return sacl; } }

    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });

    public static readonly UcsPropertyMeta PathMeta = new UcsPropertyMeta("Path", "path", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 1, 510, null, new string[] {  }, new string[] { @"0-4294967295" });

    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });

    /// <summary>
    /// Sacl is tied to a different version constant from the other properties. Its pattern takes up
    /// to five comma-separated entries from none, del, mod, addchild and cascade.
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

    /// <summary>
    /// The naming pattern modspec-[Path] matches what MakeRn produces from a path value.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentCapModSpec", "equipmentCapModSpec", "modspec-[Path]", _VersionMeta.Version227b, UcsMoMeta.AccessType.Read, new string[] { }, new string[] { "" }, new UcsPropertyMeta[] { DnMeta, PathMeta, RnMeta, SaclMeta, StatusMeta });

    public static string[] AccessPrivilege = new string[] { "" };


    public void AddChild(ManagedObject mo)
    {
        child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "equipmentCapModSpec", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Nothing at all is written in Dirty mode when IsDirty reports no change, children
        // included.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
        w.WriteAttributeString("childAction", childAction);

        // Bit 1 gates dn, bit 2 rn and bit 4 status, since these have no named constant here.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
        w.WriteAttributeString("dn", dn);

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PATH) != 0)
        w.WriteAttributeString("path", path);

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
        w.WriteAttributeString("rn", rn);

        // sacl has no setter, so it is written only for the All option.
        if (option == WriteXmlOption.All)
        w.WriteAttributeString("sacl", sacl);

        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
        w.WriteAttributeString("status", status);

        // Bit 8 gates the extra attributes, which are written back with the first letter lowered.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
        {
            foreach (string key in xtraProperty.Keys)
            {
                w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
        }


        childWriteXml(w, option);

        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // This is read before moving onto the attributes, where IsEmptyElement no longer describes
        // the element.
        bool isEmptyTag = r.IsEmptyElement;

        SetHandle(handle);

        // Direct field assignment leaves the dirty bits untouched. Unknown attribute names go to
        // xtraProperty with the first letter raised.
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
                    case "path":
                        path = r.Value;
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
                } // switch
            }
            catch
            {
                // Any exception while handling an attribute keeps its raw value as an extra
                // property.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        } // while

        // A self-closed element has no end tag, so reading further would consume nodes belonging
        // to the parent.
        if (isEmptyTag)
        {
            return;
        }
        // Each nested element is created by name, added as a child and loaded with the same
        // handle, until the closing tag is reached.
        while(r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement) 
            {
                return;
            }

            if (r.NodeType == XmlNodeType.Element) 
            {
                UcsBase child_mo = ClassFactory.CreateObject(r.Name);
                child.Add(child_mo);
                child_mo.LoadFromXml(r, handle);
            }
        }
    }

    public static string MakeRn(string path)
    {
        // A path of "abc" gives "modspec-abc"; the path is inserted as given, without escaping.
        return string.Format("modspec-{0}", path);
    }

    public EquipmentCapModSpec()
    {
    }
}
