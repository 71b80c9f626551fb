/*
 * Describes a read-only virtual layer-3 interface named by Name, carrying an address, a netmask
 * and a VLAN id, and converts it to and from XML. Only childAction and name can be changed through
 * properties, and each change sets a bit in dirtyMask0. The other values arrive solely through
 * LoadFromXml and leave solely through WriteXml under the All option. Nested elements become child
 * objects created by ClassFactory and are written back inside this element.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using System.Xml.XPath;
using Calranex.Ucs.Core;

    ///<summary>
    ///Virtual L3 Interface.
    ///</summary>
public class SwVirtL3Intf : FenvezoManagedObject
{
    /// <summary>
    /// Marks all six tracked bits (0x3F), including name and childAction, so a following Dirty
    /// write behaves like a write of every writable attribute.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Own bits are childAction 0x10 and name 0x20; the low four (dn 0x1, rn 0x2, status 0x4, extra
    /// attributes 0x8) are tested by WriteXml directly.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 0x10u;
    private const uint FLD_MASK0_NAME = 0x20u;
    private const uint FLD_MASK0 = 0x3Fu;

    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta IpAddressMeta = new UcsPropertyMeta("IpAddress", "ipAddress", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Allows 1 to 16 letters, digits, hyphens, dots, colons or underscores; Name is the only
    /// Implicit property and feeds the naming pattern.
    /// </summary>
    public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Implicit, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta NetmaskMeta = new UcsPropertyMeta("Netmask", "netmask", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, @"((([0-9]){1,3}\.){3}[0-9]{1,3})", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Sacl carries a different version constant than the other properties here.
    /// </summary>
    public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The allowed range for the VLAN id is 1 to 4093.
    /// </summary>
    public static readonly UcsPropertyMeta VlanIdMeta = new UcsPropertyMeta("VlanId", "vlanId", typeof(uint), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "1-4093" });

    /// <summary>
    /// The relative name is built from Name, as MakeRn does.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("SwVirtL3Intf", "swVirtL3Intf", @"l3-vlan-[Name]", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] {
          DnMeta,
          IpAddressMeta,
          NameMeta,
          NetmaskMeta,
          RnMeta,
          SaclMeta,
          StatusMeta,
          VlanIdMeta,
    }
        );

    public static string[] AccessPrivilege = new string[] { "read-only" };

    private string childAction;
    /// <summary>
    /// ipAddress, netmask, sacl and vlanId have no setters.
    /// </summary>
    private string ipAddress;
    private string name;
    private string netmask;
    private string sacl;
    private uint vlanId;

    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }

        set
        {
            this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            this.childAction = value;
        }
    }

    /// <summary>
    /// Read Only.
    /// </summary>
    public string IpAddress
    {
        get
        {
            return this.ipAddress;
        }
    }

    public string Name
    {
        get
        {
            return this.name;
        }

        set
        {
            // Renaming sets 0x20, so a Dirty write carries the new name.
            this.dirtyMask0 |= FLD_MASK0_NAME;
            this.name = value;
        }
    }

    /// <summary>
    /// Read Only.
    /// </summary>
    public string Netmask
    {
        get
        {
            return this.netmask;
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

    /// <summary>
    /// Read Only.
    /// </summary>
    public uint VlanId
    {
        get
        {
            return this.vlanId;
        }
    }

    ///<summary>
    ///Method to add child objects.
    ///</summary>
    public void AddChild(ManagedObject mo)
    {
        // Objects added here are written by childWriteXml inside this element.
        this.child.Add((UcsBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        this.WriteXml(w, "swVirtL3Intf", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Returning before WriteStartElement leaves no trace of an unchanged object in the output.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1u) != 0)
        {
            w.WriteAttributeString("dn", this.dn);
        }
        // ipAddress, netmask, sacl and vlanId have no dirty bit; any option other than All omits
        // them even when they hold values.
        if (option == WriteXmlOption.All  /*in write all we write 'readOnly' properties*/)
        {
            w.WriteAttributeString("ipAddress", this.ipAddress);
        }
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
        {
            w.WriteAttributeString("name", this.name);
        }
        if (option == WriteXmlOption.All  /*in write all we write 'readOnly' properties*/)
        {
            w.WriteAttributeString("netmask", this.netmask);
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
        if (option == WriteXmlOption.All  /*in write all we write 'readOnly' properties*/)
        {
            // XmlConvert writes the number in invariant form, which XmlConvert.ToUInt32 in
            // LoadFromXml parses back.
            w.WriteAttributeString("vlanId", XmlConvert.ToString((uint)(this.vlanId)));
        }
        // Attributes that LoadFromXml did not recognise are echoed here, with their first letter
        // lowered again.
        if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8u) != 0)

        {
            foreach ( string key in this.xtraProperty.Keys )
            {
                w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }

        this.childWriteXml(w, option);

        w.WriteEndElement();
    }


    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
    {
        // Captured before moving onto attributes, because a reader positioned on an attribute
        // reports false here.
        bool empty = r.IsEmptyElement;
        SetHandle(handle);
        while (r.MoveToNextAttribute())
        {
            try
            {
                // Matching is case-sensitive, so "VlanId" falls to the default branch and is
                // stored as an extra attribute.
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;

                        break;

                    case "dn":
                        this.dn = r.Value;

                        break;

                    case "ipAddress":
                        this.ipAddress = r.Value;

                        break;

                    case "name":
                        this.name = r.Value;

                        break;

                    case "netmask":
                        this.netmask = r.Value;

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

                    case "vlanId":
                        // Non-numeric text such as "x" throws, and the catch keeps it raw as the
                        // extra attribute "VlanId".
                        this.vlanId = XmlConvert.ToUInt32(r.Value);

                        break;

                    default:
                        this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;

                }

            }
            catch (Exception)
            {
                // A failed conversion of a known attribute lands here, so a malformed value is
                // preserved instead of stopping the load.
                this.xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }
        // For a self-closing tag, returning leaves the reader where the attribute loop stopped.
        if (empty) return;
        while (r.Read())
        {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                break;
            if (r.NodeType == System.Xml.XmlNodeType.Element)
            {
                // ClassFactory picks the object type from the tag name; each child receives the
                // same handle as this object.
                UcsBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, handle);
            }
        }
    }

    ///<summary>
    /// Make a Relative Name relative to a parent DN.
    ///</summary>
    public static string MakeRn(string name
        )
    {
        // For example, "vlan10" gives "l3-vlan-vlan10"; the text is inserted as given.
        return string.Format("l3-vlan-{0}", name);
    }
}
}
